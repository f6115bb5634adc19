using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 签到界面
/// </summary>
public class SingInPanel : MonoBehaviour
{
    /// <summary>
    /// 签到按钮
    /// </summary>
    [HideInInspector]
    public Button btnSingIn;


    /// <summary>
    ///  签到和连续签到的图片
    /// </summary>
    public Sprite[] sprites;

    /// <summary>
    /// 成功提示界面
    /// </summary>
    [HideInInspector]
    public Transform SuccessHintPanel;
    /// <summary>
    /// 天数
    /// </summary>
    [HideInInspector]
   public List<SingInDayControl> togDayList = new List<SingInDayControl>();

    /// <summary>
    /// 返回
    /// </summary>
    public Button btnBack;

    private void Awake()
    {
        // GetComponentInChildren<Transform> returns the content's own Transform, so this walks
        // only its direct children. Children without SingInDayControl are skipped.
        foreach (Transform item in transform.Find("SingInContent_1").GetComponentInChildren<Transform>())
        {
            if (item.GetComponent<SingInDayControl>() != null)
            {
                togDayList.Add(item.GetComponent<SingInDayControl>());
            }
        }

        // The second row is appended after the first, so list order runs through SingInContent_1,
        // then SingInContent_2, each in sibling order.
        foreach (Transform item in transform.Find("SingInContent_2").GetComponentInChildren<Transform>())
        {
            if (item.GetComponent<SingInDayControl>() != null)
            {
                togDayList.Add(item.GetComponent<SingInDayControl>());
            }
        }
        btnSingIn = transform.Find("btnSingIn").GetComponent<Button>();
        SuccessHintPanel = transform.Find("SuccessHintPanel");
        // The success hint starts hidden.
        SuccessHintPanel.gameObject.SetActive(false);
    }
}

/// <summary>
/// 签到数据
/// </summary>
[Serializable]
public class SingInVO
{
    public int id;
    public int user_id;
    /// <summary>
    /// 次数
    /// </summary>
    public int count;
    /// <summary>
    /// 上一次签到时间
    /// </summary>
    public int last_modify_time;
    /// <summary>
    /// 签到天数
    /// </summary>
    public int sign_count;
    /// <summary>
    /// 创建时间
    /// </summary>
    public string create_time;
    /// <summary>
    ///更新时间
    /// </summary>
    public string update_time;
    /// <summary>
    ///是否已签到
    /// </summary>
    public int status;
    /// <summary>
    ///每日签到
    /// </summary>
    public List<SingInDayInfo> list;
}
/// <summary>
/// 每日签到详细信息
/// </summary>
[Serializable]
public class SingInDayInfo
{
    public int coin;
    public string msg;
}

/// <summary>
/// 签到的奖励
/// </summary>
[Serializable]
public class SingInReward
{
    public int coin;
}
