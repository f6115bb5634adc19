using System;

/// <summary>
/// The questions answered on one day.
/// </summary>
[Serializable]
public class DayTopicCount
{
    public int question_count;
}
