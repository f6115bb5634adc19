/*
 * One player's result after a PK match, all whole numbers, with user_id naming the player.
 */
using System;

/// <summary>
/// PK 结束后一位玩家的成绩
/// </summary>
[Serializable]
public class PKEndBackVO
{
    public int total;
    public int user_id;
    public int consume;
    public int order;
    public int accuracy;
    public int right;
    public int error;
    public int coin;
    public int score;
}
