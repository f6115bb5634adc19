using System;

/// <summary>
/// A question of a test paper or a PK match.
/// </summary>
[Serializable]
public class TestPaperTopicVO
{
    public int id;
    public int subject_id;
    public int grade_id;
    public int model_id;
    public int finally_flag;
    public string title;
    public string type;
    public string model_name;
    public string option_a;
    public string option_b;
    public string option_c;
    public string option_d;
    public string answer;
    public string analysis;
    public string parse;
    public string user_answer;
}
