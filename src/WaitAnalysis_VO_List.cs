using System;

/// <summary>
/// 待分析的错题
/// </summary>
[Serializable]
public class WaitAnalysis_VO_List
{
}
