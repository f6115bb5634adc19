/*
 * Base type for checkpoint entries: holds a ChapterVO and virtual no-op SetStars, InitCurrentItem
 * and OnLockUp that Checkpoint and OpenCheckpoint override, so callers can drive either through
 * this type.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class CheckpointParent : BaseItem
{
    public virtual ChapterVO chapterVO {
        get;set;
    }

    /// <summary>
    /// 设置星星数量
    /// </summary>
    /// <param name="number"></param>
    public virtual void SetStars(int number)
    {
        
    }


    public virtual void InitCurrentItem(ChapterVO _vo, Action<object> openTopicAction)
    {

    }

    public virtual void OnLockUp(bool isLocking, Action<object> openTopicAction = null)
    {
        
    }

}
