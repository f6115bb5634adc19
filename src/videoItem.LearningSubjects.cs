/*
 * A list entry whose button click, wired through the base class, passes its video record to a
 * callback.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 视频列表的一项（模板）
/// </summary>
public class videoItem : BaseItem
{
    /// <summary>
    /// 赋值：点击时把视频交给回调
    /// </summary>
    public void InitCurrentItem(TopicVideoVO _vo, Action<object> action)
    {
        AddButtonClickListener(GetComponent<Button>(), () => { action(_vo); });
    }
}
