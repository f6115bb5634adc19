using System;

/// <summary>
/// The minutes of study of one day.
/// </summary>
[Serializable]
public class DayUseTime
{
    public int consum;
}
