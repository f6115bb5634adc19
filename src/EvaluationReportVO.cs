/*
 * An evaluation report: its questions in list, with URLs, scores, coin, time and count all as
 * text, and a flag for each knowledge point in knowledge_analysis.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// 测评报告
/// </summary>
[Serializable]
public class EvaluationReportVO
{
    public List<TopicVO> list;
    public string img_url;
    public string math_url;
    public string accuracy;
    public string taking;
    public string coin;
    public string score;
    public string total_score;
    public List<EvaluationKnowledge_analysisVO> knowledge_analysis;
    public string title;
    public string count;
}
