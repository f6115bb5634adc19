using System;

/// <summary>
/// A grade.
/// </summary>
[Serializable]
public class GraInfo
{
    public int grade_id;
    public string name;
}
