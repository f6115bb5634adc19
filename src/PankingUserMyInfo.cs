/*
 * Serializable record of three integer stats plus a ranking held as a string.
 */
using System;
using UnityEngine;

[Serializable]
public class PankingUserMyInfo {

   public int pk_count;
   public int integral;
   public int accuracy;
   public string ranking;
}
