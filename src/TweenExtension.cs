using DG.Tweening;
using UnityEngine;

public static class TweenExtension
{
    /// <summary>
    /// Kills the scale tweens of the transform.
    /// </summary>
    public static void Clear_Tween_Scale(this Transform tran)
    {
        DOTween.Kill(tran, Tween_ID.Scale);
    }
}
