/*
 * Serializable holder of one integer coin count.
 */
using System;
using UnityEngine;

[Serializable]
public class PK_ManMachineInfo{
	public int coin;
}
