using DG.Tweening;
using UnityEngine;

/// <summary>
/// Moves its object's anchored position from mStart to mEnd when played.
/// </summary>
public class CqTweenVector2 : MonoBehaviour
{
    public Vector2 mStart;
    public Vector2 mEnd;
    public float mDuration = 0.5f;

    public void Play()
    {
        RectTransform rect = (RectTransform)transform;
        rect.DOKill();
        rect.anchoredPosition = mStart;
        rect.DOLocalMove(new Vector3(mEnd.x, mEnd.y, rect.localPosition.z), mDuration);
    }
}
