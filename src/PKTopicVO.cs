/*
 * One four-option PK question; id, answer and duration are strings, and only score is a number.
 */
using System;

/// <summary>
/// 实时PK的一道选择题
/// </summary>
[Serializable]
public class PKTopicVO
{
    public string id;
    public string title;
    public string option_a;
    public string option_b;
    public string option_c;
    public string option_d;
    public string answer;
    public string img_url;
    /// <summary> 答题时长 </summary>
    public string duration;
    public int score;
}
