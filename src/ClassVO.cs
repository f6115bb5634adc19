using System;
using System.Collections.Generic;

/// <summary>
/// 我的班级: a class the student is in and its students.
/// </summary>
[Serializable]
public class ClassVO
{
    public string class_name;
    public string remarks;
    public string start_time;
    public string end_time;
    public List<StudentVO> student_data;
}
