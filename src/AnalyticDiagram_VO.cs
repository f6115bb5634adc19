using System;

/// <summary>
/// 错题分析图
/// </summary>
[Serializable]
public class AnalyticDiagram_VO
{
}
