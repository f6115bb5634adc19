/*
 * A paper's overall analysis; every figure, the rates included, is held as text.
 */
using System;

/// <summary>
/// 试卷总体分析
/// </summary>
[Serializable]
public class OverallReport
{
    public string score;
    public string total;
    public string difficulty;
    public string right_score;
    public string right_score_rate;
}
