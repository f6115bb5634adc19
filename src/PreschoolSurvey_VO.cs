using System;

/// <summary>
/// 学前测评结果
/// </summary>
[Serializable]
public class PreschoolSurvey_VO
{
    public string name;
    /// <summary> 正确率，0 到 100 </summary>
    public int accuracy;
    /// <summary> 答对题数 </summary>
    public int right;
    /// <summary> 答错题数 </summary>
    public int wrong;
    /// <summary> 用时 </summary>
    public string taking;
    public int coin;
    public string level;
    public string level_url;
}
