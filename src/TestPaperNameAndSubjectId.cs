using System;

/// <summary>
/// A test paper as its shortcut shows it: name, subject, score, number of questions and difficulty.
/// </summary>
[Serializable]
public class TestPaperNameAndSubjectId
{
    public int id;
    public string name;
    public int subject_id;
    public string subject_name;
    public int score;
    public int content_count;
    public string difficulty;
}
