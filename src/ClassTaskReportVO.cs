using System;
using System.Collections.Generic;

/// <summary>
/// 班级任务报告: the totals, each knowledge point and the questions of a finished task.
/// </summary>
[Serializable]
public class ClassTaskReportVO
{
    public ClassTaskReportVO_tatal tatal_analysis;
    public List<ClassTaskReportVO_knowledge_P> knowledge_analysis;
    public List<TopicVO> list;
    public string img_url;
    public string math_url;
}
