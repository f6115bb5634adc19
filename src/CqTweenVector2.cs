using DG.Tweening;
using UnityEngine;

/// <summary>
/// Moves its object's local position from mStart to mEnd when played.
/// </summary>
public class CqTweenVector2 : MonoBehaviour
{
    public Vector2 mStart;
    public Vector2 mEnd;
    public float mDuration = 0.5f;

    public void Play()
    {
        transform.DOKill();
        transform.localPosition = new Vector3(mStart.x, mStart.y, transform.localPosition.z);
        transform.DOLocalMove(new Vector3(mEnd.x, mEnd.y, transform.localPosition.z), mDuration);
    }
}
