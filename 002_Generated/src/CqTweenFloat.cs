using DG.Tweening;
using UnityEngine;
using UnityEngine.Events;

/// <summary>
/// Runs a value from mStart to mEnd when played, handing each step to mOnValue (the prefab wires
/// it to what shows the value).
/// </summary>
public class CqTweenFloat : MonoBehaviour
{
    public float mStart;
    public float mEnd;
    public float mDuration = 0.5f;
    public float mValue;
    public UnityEvent<float> mOnValue = new UnityEvent<float>();

    public void Play()
    {
        DOTween.Kill(this);
        SetValue(mStart);
        DOTween.To(() => mValue, SetValue, mEnd, mDuration).SetTarget(this);
    }

    private void SetValue(float value)
    {
        mValue = value;
        mOnValue.Invoke(value);
    }
}
