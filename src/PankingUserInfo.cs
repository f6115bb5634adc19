/*
 * Serializable row of plain fields for one ranked user, including nickname and icon URL.
 */
using System;
using UnityEngine;

[Serializable]
public class PankingUserInfo
{
    public int integral;
    public int id;
    public int accuracy;
    public string nick_name;
    public int grade_id;
    public string icon_url;
}
