using System;

/// <summary>
/// 试卷知识点分析的一项
/// </summary>
[Serializable]
public class TestPaperBack_KnowledgePoint
{
    /// <summary> 知识点名称 </summary>
    public string book_name;
    /// <summary> 分值 </summary>
    public string score;
    /// <summary> 分值占比 </summary>
    public string score_rate;
    /// <summary> 得分 </summary>
    public string right_score;
    /// <summary> 得分率 </summary>
    public string right_score_rate;
}
