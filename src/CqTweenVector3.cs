using DG.Tweening;
using UnityEngine;

/// <summary>
/// Moves its object's local position from mStart to mEnd when played.
/// </summary>
public class CqTweenVector3 : MonoBehaviour
{
    public Vector3 mStart;
    public Vector3 mEnd;
    public float mDuration = 0.5f;

    public void Play()
    {
        transform.DOKill();
        transform.localPosition = mStart;
        transform.DOLocalMove(mEnd, mDuration);
    }
}
