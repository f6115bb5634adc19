/*
 * Holds the references for the exam-paper screen: views for five question types, a navigation
 * panel with one index container per type, timer and index texts, and hand-in and submit buttons.
 * Fields shown in the Inspector are wired in the scene. The hidden fields are filled only in
 * Awake, by looking up fixed child paths, so any script that reads them needs this object to have
 * woken first. The class has no other behaviour; callers just read the fields.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 做试卷面板
/// </summary>
public class DoTheExamPaperPanel : MonoBehaviour
{
    /// <summary>
    /// 试卷名称
    /// </summary>
    public Text txtName;


    /// <summary>
    /// 题目序号
    /// </summary>
    public Text txtIndex;



    /// <summary>
    /// 题目序号 顶部显示
    /// </summary>
    [HideInInspector]
    public Text topIndex;
    /// <summary>
    /// 容器
    /// </summary>
    public Transform TestPaperContent;
    /// <summary>
    /// 选择题
    /// </summary>
    [HideInInspector]
    public RealPK_ChoiceTopic_New ChoiceTopic_;
    /// <summary>
    /// 多选题
    /// </summary>
    [HideInInspector]
    public RealPK_MultipleTopic_New MultipleTopic_;
    /// <summary>
    /// 填空题
    /// </summary>
    [HideInInspector]
    public RealPK_FillEmptyTopic_New FillEmptyTopic_;
    /// <summary>
    /// 判断题
    /// </summary>
    [HideInInspector]
    public RealPK_JudgeTopic_New JudgeTopic_;
    /// <summary>
    /// 简答题
    /// </summary>
    [HideInInspector]
    public RealPK_AnswerTopic_New AnswerTopic_;

    /// <summary>
    /// 辅助滚动协程
    /// </summary>
    public AuxiliaryScrollRect_1 auxiliaryScrollRect_1;
    /// <summary>
    /// 页面内快速跳转
    /// </summary>
    [HideInInspector]
    public Button btnPageTo;
    /// <summary>
    /// 前往题目
    /// </summary>
    [HideInInspector]
    public Button btnGOTOTopic;
    /// <summary>
    /// 指引面板
    /// </summary>
    [HideInInspector]
    public Transform NavigationPanel;
    /// <summary>
    /// 指引预设体
    /// </summary>
    [HideInInspector]
    public NavigationIndexItem navigationIndexItem;


    /// <summary>
    /// 选择题指引面板容器
    /// </summary>
    [HideInInspector]
    public Transform ChoiceIndexContent;
    /// <summary>
    /// 填空题指引面板容器
    /// </summary>
    [HideInInspector]
    public Transform FillEmptyIndexContent;
    /// <summary>
    /// 判断题指引面板容器
    /// </summary>
    [HideInInspector]
    public Transform JudgeIndexContent;
    /// <summary>
    /// 多选题指引面板容器
    /// </summary>
    [HideInInspector]
    public Transform MultipleIndexContent;
    /// <summary>
    /// 简答题指引面板容器
    /// </summary>
    [HideInInspector]
    public Transform AnswerIndexContent;

    /// <summary>
    /// 识别指引面板容器
    /// </summary>
    [HideInInspector]
    public NavigationIdentification navigationIdentification;


    /// <summary>
    /// 提交试卷
    /// </summary>
    [HideInInspector]
    public Button btnSubmitAnswers;
    /// <summary>
    /// 交卷
    /// </summary>
    [HideInInspector]
    public Button btnHandInHand;

    /// <summary>
    /// 打开视频
    /// </summary>
    public Button btnOpenVideo;

    /// <summary>
    /// 题目巩固
    /// </summary>
    public Button btnTopicConsolidation;


    /// <summary>
    /// 视频展示
    /// </summary>
    public VideoExhibitionPanel videoExhibitionPanel;

    #region 正计时时间
    /// <summary>
    /// 计时器
    /// </summary>
    [HideInInspector]
    public Text txtTimer;
    #endregion

    /// <summary>
    /// 滑动按钮
    /// </summary>
    public Button SlidingMark_1;

    /// <summary>
    /// 滑动按钮
    /// </summary>
    public Button SlidingMark_2;


    /// <summary>
    /// Each lookup chains Find and GetComponent, so a renamed or moved child makes Find return null
    /// and the GetComponent call throw, which stops the rest of Awake and leaves the later fields
    /// unset.
    /// </summary>
    private void Awake()
    {
        // The five question views are direct children whose names match their component types.
        ChoiceTopic_ = transform.Find("RealPK_ChoiceTopic_New").GetComponent<RealPK_ChoiceTopic_New>();
        MultipleTopic_ = transform.Find("RealPK_MultipleTopic_New").GetComponent<RealPK_MultipleTopic_New>();
        FillEmptyTopic_ = transform.Find("RealPK_FillEmptyTopic_New").GetComponent<RealPK_FillEmptyTopic_New>();
        JudgeTopic_ = transform.Find("RealPK_JudgeTopic_New").GetComponent<RealPK_JudgeTopic_New>();
        AnswerTopic_ = transform.Find("RealPK_AnswerTopic_New").GetComponent<RealPK_AnswerTopic_New>();

        btnPageTo = transform.Find("DrawBtnBar/btnPageTo").GetComponent<Button>();
        // The go-to button is reached by its full path from this transform, because the
        // NavigationPanel field is only assigned on the next line.
        btnGOTOTopic = transform.Find("NavigationPanel/btnGOTOTopic").GetComponent<Button>();
        // NavigationPanel must be assigned before the five index containers below, since they are
        // searched relative to it; moving this line later would make those lookups throw.
        NavigationPanel = transform.Find("NavigationPanel");
        navigationIndexItem = transform.Find("navigationIndexItem").GetComponent<NavigationIndexItem>();

        // Each question type gets its own container under the navigation scroll view's viewport.
        // Transform.Find returns null without throwing on a bad path, so such a path only fails
        // when the container is first used.
        ChoiceIndexContent = NavigationPanel.Find("Navigation_SV/Viewport/NavigationPanel/ChoiceIndexContent");
        FillEmptyIndexContent = NavigationPanel.Find("Navigation_SV/Viewport/NavigationPanel/FillEmptyIndexContent");
        JudgeIndexContent = NavigationPanel.Find("Navigation_SV/Viewport/NavigationPanel/JudgeIndexContent");
        MultipleIndexContent = NavigationPanel.Find("Navigation_SV/Viewport/NavigationPanel/MultipleIndexContent");
        AnswerIndexContent = NavigationPanel.Find("Navigation_SV/Viewport/NavigationPanel/AnswerIndexContent");

        #region 正计时
        // The count-up timer text and the top index text both sit under TitleContent.
        txtTimer = transform.Find("TitleContent/txtTimer").GetComponent<Text>();
        #endregion

        topIndex = transform.Find("TitleContent/topIndex/Text").GetComponent<Text>();

        navigationIdentification = transform.Find("TestPaperScrollView/NavigationIdentification").GetComponent<NavigationIdentification>();

        // The hand-in and submit buttons share the DrawBtnBar parent with btnPageTo.
        btnHandInHand = transform.Find("DrawBtnBar/btnHandInHand").GetComponent<Button>();
        btnSubmitAnswers = transform.Find("DrawBtnBar/btnSubmitAnswers").GetComponent<Button>();
    }
}
