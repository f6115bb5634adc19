using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// 在线PK界面
/// </summary>
public class OnlinePKPanel : MonoBehaviour
{
    /// <summary>
    /// 主界面
    /// </summary>
    public GameObject homepagePanel;
    /// <summary>
    /// 公告
    /// </summary>
    public EnhanceScrollView enhanceScrollView;
    /// <summary>
    /// 快速访问
    /// </summary>
    public Button btnRapidAccess;
    public GameObject RapidAccessPanel;
    /// <summary>
    /// 滚动的文字
    /// </summary>
    public List<Text> txtReceive_List;
    /// <summary>
    /// 互动消息
    /// </summary>
    public List<Button> iptButtonList;

    /// <summary>
    /// 选项面板
    /// </summary>
    public GameObject SetingPanel;
    /// <summary>
    /// 年级
    /// </summary>
    public Dropdown gradeDropdown;
    /// <summary>
    /// 科目
    /// </summary>
    public Dropdown subjectDropdown;
    public Button btnChapter;

    /// <summary>
    /// 难度选择
    /// </summary>
    public GameObject DifficultyChoice;
    /// <summary>
    /// Three difficulty choices, from hard to easy, set in the Inspector like every other reference
    /// here.
    /// </summary>
    public Toggle togHard;
    public Toggle togModerate;
    public Toggle togEasily;
    public Button btnNext;

    /// <summary>
    /// This holds a GameObject, not a Button, despite the btn prefix.
    /// </summary>
    public GameObject btnChapterChoicePanel;
    /// <summary>
    /// 章节预设体
    /// </summary>
    public GameObject togChapterItem;
    /// <summary>
    /// 章节容器
    /// </summary>
    public Transform ChapterContent;
    /// <summary>
    /// 当前选择科目信息
    /// </summary>
    public Text txtSubjectInfo;
    /// <summary>
    /// 全选选项
    /// </summary>
    public Toggle allChoiceItem;

    /// <summary>
    /// 开始PK
    /// </summary>
    public Button btnGoToPanking;

    public Button btnReturn;
}
