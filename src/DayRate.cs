using System;

/// <summary>
/// The accuracy of one day, in percent.
/// </summary>
[Serializable]
public class DayRate
{
    public float accuracy;
}
