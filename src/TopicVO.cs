using System;

/// <summary>
/// A question as the server sends it: its text, options, answer, and the user's own answer.
/// </summary>
[Serializable]
public class TopicVO
{
    public int id;
    public int subject_id;
    public int grade_id;
    public int model_id;
    public int typeChildSun;
    public int flag;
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
    public string taking;
}
