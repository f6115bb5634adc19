using DG.Tweening;
using UnityEngine;

/// <summary>
/// 多位数运算游戏面板
/// </summary>
public class MultiDigitOperationPanel : BaseItem
{
    private int _BGSourceId;                                                                         //游戏背景Id

    /// <summary>
    /// 退出游戏：停止背景声音、协程和动画
    /// </summary>
    public void ExitGame()
    {
        SoundController.GetSoundManagement.StopPlay(_BGSourceId);
        _BGSourceId = 0;
        StopAllCoroutines();
        transform.DOKill();
    }
}
