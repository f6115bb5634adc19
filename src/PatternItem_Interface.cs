using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System;

/// <summary>
/// 题目模型接口
/// </summary>
public class PatternItem_Interface : MonoBehaviour, IPointerDownHandler, IPointerClickHandler, IDragHandler
{
    public Action clickAction;
    /// <summary>
    /// 是否可以点击
    /// </summary>
    bool isCanClock;

    /// <summary>
    /// Touch事件1- 按下
    /// </summary>
    /// <param name="eventData"></param>
    public void OnPointerDown(PointerEventData eventData)
    {
        isCanClock = true;
    }


    /// <summary>
    /// 拖动
    /// </summary>
    /// <param name="eventData"></param> 
    public void OnDrag(PointerEventData eventData)
    {
        // Any drag after the press cancels the click, so scrolling through this item does not
        // trigger clickAction.
        isCanClock = false;
    }

    /// <summary>
    ///  Touch事件2- 点击
    /// </summary>
    /// <param name="eventData"></param>
    public void OnPointerClick(PointerEventData eventData)
    {
        // The click counts only if no drag happened since the last press, and the sound plays only
        // when an action is set.
        if (isCanClock && clickAction != null)
        {
            SoundController.GetSoundManagement.PlaySound(SoundType.OperationSound, false);
            clickAction();
        }
    }
}
