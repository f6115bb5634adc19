/*
 * The result of submitting an online exercise: stars, accuracy, time taken as text, and coins.
 */
using System;

/// <summary>
/// 在线做题提交答案后的结果
/// </summary>
[Serializable]
public class DoTheTopic_VO
{
    public int star;
    public int accuracy;
    public string taking;
    public int coin;
}
