using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 小游戏面板管理
/// </summary>
public class LearnMiniGamePanel : MonoBehaviour
{
    /// <summary>“章节”的父物体</summary>
    public Transform ChapterContent;
    /// <summary>“小游戏内容”的父物体</summary>
    public Transform Game_Content;
    /// <summary>“章节”的预设</summary>
    public GameObject GameChapterItem;
    /// <summary>“小游戏内容”的预设</summary>
    public GameObject btnGameItem;

    /// <summary>
    /// 章节按钮列表
    /// </summary>
    private List<Button> btnGameChapterList = new List<Button>();
    /// <summary>
    /// 章节所使用的ScrollView列表
    /// </summary>
    private List<Transform> Game_SV_List = new List<Transform>();
}
