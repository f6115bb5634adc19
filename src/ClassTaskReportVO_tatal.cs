/*
 * The report's totals; total_score and accuracy are strings, while count and score are integers.
 */
using System;

/// <summary>
/// 班级任务报告的总体分析
/// </summary>
[Serializable]
public class ClassTaskReportVO_tatal
{
    public string total_score;
    public int count;
    public int score;
    public string accuracy;
}
