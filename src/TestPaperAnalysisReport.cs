using System.Collections.Generic;

/// <summary>
/// 考试回顾
/// </summary>
public class TestPaperAnalysisReport
{
    /// <summary>
    /// 总体分析
    /// </summary>
    public OverallReport all_analysis;
    /// <summary>
    /// 难度分析
    /// </summary>
    public List<TestPaperBack_Difficulty> degree_analysis;
    /// <summary>
    /// 知识点分析
    /// </summary>
    public List<TestPaperBack_KnowledgePoint> knowledge_factor;
}
