/*
 * Shows a checkpoint button with a chapter name, a row of star images and a lock state. Awake
 * fills starList from the star children, so it must run before SetStars. InitCurrentItem stores
 * the ChapterVO, which SetStars writes back into. OnLockUp swaps the lock icon, the star row's
 * visibility and the button sprite. The hidden stars and CheckpointBGs arrays must be assigned
 * before SetStars or OnLockUp use them.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class Checkpoint : CheckpointParent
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

    private List<Image> starList = new List<Image>();
    void Awake()
    {
        txtName = transform.Find("txtName").GetComponent<Text>();
        // Iterating a Transform walks its direct children, so starList follows child order and the
        // first children light up first.
        foreach (Transform item in transform.Find("btnOpenCheckpoint/Stars").GetComponentInChildren<Transform>())
        {
            starList.Add(item.GetComponent<Image>());
        }
        // The lock starts hidden until OnLockUp decides.
        imgLock.gameObject.SetActive(false);
    }
    /// <summary>
    /// 赋值
    /// </summary>
    /// <param name="_vo"></param>
    /// <param name="openTopicAction"></param>
    public override void InitCurrentItem(ChapterVO _vo, Action<object> openTopicAction)
    {
        // A null _vo keeps the previous chapter and text, and only the click handler is replaced.
        if (_vo != null)
        {
            chapterVO = _vo;
            txtName.text = _vo.name;
            SetStars(_vo.star);
        }
        if(openTopicAction != null)
        {
            // Removing before adding stops repeated initialisation from stacking handlers; the
            // callback receives this item, not the VO.
            btnOpenCheckpoint.onClick.RemoveAllListeners();
            btnOpenCheckpoint.onClick.AddListener(() => {
                openTopicAction(this);
            });
        }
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
        // Stars are visible only while unlocked.
        StarsParent.gameObject.SetActive(isLocking == false);
        if (isLocking)
        {
            // CheckpointBGs index 1 is the locked background and index 0 the unlocked one.
            btnOpenCheckpoint.GetComponent<Image>().sprite = CheckpointBGs[1];
        }
        else
        {
            // Without an action, the listener set earlier by InitCurrentItem stays in place.
            if (openTopicAction != null)
            {
                btnOpenCheckpoint.onClick.RemoveAllListeners();
                btnOpenCheckpoint.onClick.AddListener(() => {
                    openTopicAction(this);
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
        // All stars are reset to stars[0] before the first number get stars[1]; e.g. 2 with three
        // images fills two and leaves one empty. number must not exceed starList.Count, and
        // chapterVO must already be set.
        foreach (var item in starList)
        {
            item.sprite = stars[0];
        }
        chapterVO.star = number;
        if(number > 0)
        {
            for (int i = 0; i < number; i++)
            {
                starList[i].sprite = stars[1];
            }
        }
        
    }
}
