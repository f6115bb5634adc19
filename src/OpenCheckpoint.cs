/*
 * Shows a checkpoint entry, like Checkpoint, with its star images under a direct "Stars" child.
 * InitCurrentItem requires a non-null VO and action and always replaces the click handler with one
 * that passes this item. When unlocking, OnLockUp can instead install a handler that passes the
 * ChapterVO, so the argument's type depends on which call set the handler last. Awake must run
 * before SetStars, and stars and CheckpointBGs must be assigned before use.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class OpenCheckpoint : CheckpointParent
{
    Text txtName;
    public Transform imgLock;
    [HideInInspector]
    public Sprite[] stars;
    [HideInInspector]
    public Sprite[] CheckpointBGs;

    public Button btnOpenCheckpoint;
    public Transform StarsParent;
    [HideInInspector]
    public bool isAssignment;

    List<Image> starList = new List<Image>();

    void Awake()
    {
        txtName = transform.Find("txtName").GetComponent<Text>();
        // Star images come from the direct children of "Stars", in child order.
        foreach (Transform item in transform.Find("Stars").GetComponentInChildren<Transform>())
        {
            starList.Add(item.GetComponent<Image>());
        }
        imgLock.gameObject.SetActive(false);
    }
    /// <summary>
    /// 赋值
    /// </summary>
    /// <param name="_vo"></param>
    /// <param name="openTopicAction"></param>
    public override void InitCurrentItem(ChapterVO _vo, Action<object> openTopicAction)
    {
        // _vo and openTopicAction are used without null checks, so both must be provided.
        chapterVO = _vo;
        txtName.text = _vo.name;
        SetStars(_vo.star);
        btnOpenCheckpoint.onClick.RemoveAllListeners();
        btnOpenCheckpoint.onClick.AddListener(() => {
            // This handler sends the item itself, unlike the one OnLockUp installs.
            openTopicAction(this);
        });
    }
    /// <summary>
    /// 锁住
    /// </summary>
    /// <param name="isLocking"></param>
    public override void OnLockUp(bool isLocking, Action<object> openTopicAction = null)
    {
        if (imgLock == null)
        {
            Debug.LogError("imgLock == null");
        }
        imgLock.gameObject.SetActive(isLocking);
        // The star row is hidden while locked and shown otherwise.
        StarsParent.gameObject.SetActive(isLocking == false);
        if (isLocking)
        {
            // Index 1 is the locked background; index 0, set below, is the unlocked one.
            btnOpenCheckpoint.GetComponent<Image>().sprite = CheckpointBGs[1];
        }
        else
        {
            if(openTopicAction != null)
            {
                btnOpenCheckpoint.onClick.RemoveAllListeners();
                btnOpenCheckpoint.onClick.AddListener(() =>
                {
                    // chapterVO is read at click time, so a later InitCurrentItem changes what is
                    // sent.
                    openTopicAction(chapterVO);
                });
            }
            btnOpenCheckpoint.GetComponent<Image>().sprite = CheckpointBGs[0];
        }
    }

    /// <summary>
    /// 设置星星数量
    /// </summary>
    /// <param name="number"></param>
    public override void SetStars(int number)
    {
        // Reset every star, then fill the first number, e.g. 3 lights three; number must not
        // exceed starList.Count.
        foreach (var item in starList)
        {
            item.sprite = stars[0];
        }
        chapterVO.star = number;
        if (number > 0)
        {
            for (int i = 0; i < number; i++)
            {
                starList[i].sprite = stars[1];
            }
        }

    }
}
