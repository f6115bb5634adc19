/*
 * Stops this panel's background sound, coroutines and tweens when the game is left.
 */
using DG.Tweening;
using UnityEngine;

/// <summary>
/// 小游戏面板：退出游戏时停止背景声音、协程和动画
/// </summary>
public class MiniGamePanel : BaseItem
{
    protected int _BGSourceId;                                                                       //游戏背景Id

    /// <summary>
    /// 退出游戏：停止背景声音、协程和动画
    /// </summary>
    public void ExitGame()
    {
        SoundController.GetSoundManagement.StopPlay(_BGSourceId);
        // PlaySound ids start at 1, so 0 means no sound is held.
        _BGSourceId = 0;
        StopAllCoroutines();
        transform.DOKill();
    }
}
