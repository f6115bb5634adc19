using System;

/// <summary>
/// 试卷的名称与科目：打开试卷时传给做题界面，也存为最近学习的试卷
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
