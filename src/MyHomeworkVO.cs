/*
 * One homework entry; subject_id can be looked up in GradeConst.GetSubjectName, and end_time stays
 * text.
 */
using System;

/// <summary>
/// 一份作业
/// </summary>
[Serializable]
public class MyHomeworkVO
{
    public int id;
    public string paper_name;
    public string teacher_name;
    public string end_time;
    public int subject_id;
}
