using DG.Tweening;
using UnityEngine;
using UnityEngine.Events;

/// <summary>
/// Runs a value from mStart to mEnd when played, handing each value to mOnValue.
/// </summary>
public class CqTweenFloat : MonoBehaviour
{
    public float mStart;
    public float mEnd;
    public float mDuration = 0.5f;
    public UnityEvent<float> mOnValue = new UnityEvent<float>();
    private float mValue;

    public void Play()
    {
        DOTween.Kill(this);
        mValue = mStart;
        DOTween.To(() => mValue, value => { mValue = value; mOnValue.Invoke(value); }, mEnd, mDuration).SetTarget(this);
    }
}
