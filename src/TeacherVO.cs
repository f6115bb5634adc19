/*
 * One teacher entry: icon, name and subject as text, and a numeric id.
 */
using System;

/// <summary>
/// 我的老师
/// </summary>
[Serializable]
public class TeacherVO
{
    public string teacher_icon;
    public string teacher_name;
    public string subject;
    public int teacher_id;
}
