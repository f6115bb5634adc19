/*
 * A list entry that keeps its subject data and hands it on through a button-click callback.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 科目列表的一项（模板）
/// </summary>
public class subjectItem : BaseItem
{
    public SubjectVO subjectVO;

    /// <summary>
    /// 赋值：点击时把书和这一项交给回调
    /// </summary>
    public void InitCurrentItem(SubjectVO _vo, Action<object, object> action)
    {
        subjectVO = _vo;
        // At click time the callback receives the current subjectVO field and this entry.
        AddButtonClickListener(GetComponent<Button>(), () => { action(subjectVO, this); });
    }
}
