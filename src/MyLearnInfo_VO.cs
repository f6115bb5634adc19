using System;

/// <summary>
/// The study totals: questions answered, accuracy in percent, and the time of use as the server words it.
/// </summary>
[Serializable]
public class MyLearnInfo_VO
{
    public int question_count;
    public int accuracy;
    public string taking;
}
