using System;

/// <summary>
/// 测评中一个知识点的分析
/// </summary>
[Serializable]
public class PointAnalysis_VO
{
    public string name;
    /// <summary> 题数 </summary>
    public int count;
    /// <summary> 答对题数 </summary>
    public int right;
    /// <summary> 正确率，0 到 100 </summary>
    public int accuracy;
}
