/*
 * Drives an analog clock face: assigning Minute stores the total minutes, derives the displayed
 * hour and minute numbers, and turns the two hand RectTransforms through MinuteRot and HourRot.
 */
using UnityEngine;

public class TrainTimePanelTime : MonoBehaviour
{
    /// <summary>
    /// 分钟 (60 min -> 360°)
    /// </summary>
    public float mMinute;
    /// <summary>
    /// 要显示的分钟值
    /// </summary>
    public int MinuteValue;
    /// <summary>
    /// 要显示的小时值
    /// </summary>
    public int HourValue;
    private float mMinuteRot;
    private float mHourRot;
    public RectTransform hourTran;
    public RectTransform minuteTran;

    /// <summary>
    /// 总分钟,决定时针与分针的真正角度的关键
    /// </summary>
    public float Minute
    {
        get
        {
            return mMinute;
        }

        set
        {
            mMinute = value;
            // Example: 135.4 rounds to 135, giving MinuteValue 15, MinuteRot 90, HourRot 67.7 and
            // HourValue 2; the hour hand uses the unrounded total, so it moves smoothly.
            int minuteInt = Mathf.RoundToInt(mMinute);
            MinuteValue = minuteInt % 60;
            MinuteRot = MinuteValue * 6;
            HourRot = mMinute / 2;
            // Not wrapped at 12 or 24, so it keeps growing with the total.
            HourValue = minuteInt / 60;
        }
    }

    public float MinuteRot
    {
        get
        {
            return mMinuteRot;
        }
        set
        {
            mMinuteRot = value;
            // Sets the world z angle to minus the value, so larger values turn the hand clockwise
            // on screen.
            minuteTran.eulerAngles = Vector3.back * value;
        }
    }

    public float HourRot
    {
        get
        {
            return mHourRot;
        }
        set
        {
            mHourRot = value;
            hourTran.eulerAngles = Vector3.back * value;
        }
    }

    


}
