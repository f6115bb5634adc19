using DG.Tweening;
using UnityEngine;

/// <summary>
/// Runs a value from mStart to mEnd when played.
/// </summary>
public class CqTweenFloat : MonoBehaviour
{
    public float mStart;
    public float mEnd;
    public float mDuration = 0.5f;
    private float mValue;

    public void Play()
    {
        DOTween.Kill(this);
        mValue = mStart;
        DOTween.To(() => mValue, value => mValue = value, mEnd, mDuration).SetTarget(this);
    }
}
