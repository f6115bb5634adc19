using System;

/// <summary>
/// 试卷难度分析的一项：name 为 困难、中等 或 简单
/// </summary>
[Serializable]
public class TestPaperBack_Difficulty
{
    public string name;
    /// <summary> 题数 </summary>
    public string total;
    /// <summary> 分值 </summary>
    public string score;
    /// <summary> 分值占比 </summary>
    public string rate;
    /// <summary> 得分 </summary>
    public string right_score;
    /// <summary> 得分率 </summary>
    public string right_score_rate;
}
