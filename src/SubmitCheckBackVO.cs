/*
 * Marking returned for one PK answer: the answer comes back as text, the results as integers.
 */
using System;

/// <summary>
/// PK 中提交一道题后的批改结果
/// </summary>
[Serializable]
public class SubmitCheckBackVO
{
    public int id;
    public int consume;
    public string myAnswer;
    public int flag;
    public int score;
}
