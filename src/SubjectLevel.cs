using System;

/// <summary>
/// 学科学段
/// </summary>
[Serializable]
public class SubjectLevel
{
    public int level;
    public int subject_id;
}
