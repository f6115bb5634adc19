using System;

/// <summary>
/// 同班同学
/// </summary>
[Serializable]
public class StudentVO
{
    public string student_name;
    public string icon_url;
}
