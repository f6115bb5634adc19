/*
 * A knowledge point of an evaluation report: its name and an integer flag.
 */
using System;

/// <summary>
/// 测评报告中一个知识点的掌握情况
/// </summary>
[Serializable]
public class EvaluationKnowledge_analysisVO
{
    public string name;
    public int flag;
}
