/*
 * One knowledge point's row of a task report; total_score and accuracy arrive as strings.
 */
using System;

/// <summary>
/// 班级任务报告中一个知识点的得分
/// </summary>
[Serializable]
public class ClassTaskReportVO_knowledge_P
{
    public string name;
    public string total_score;
    public int ratio;
    public int score;
    public string accuracy;
}
