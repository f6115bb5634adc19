/*
 * Holds references to the question-answering screen's widgets so other code can reach them through
 * one component. Inspector-assigned fields cover the name and index texts, the scroll content and
 * the five topic-type templates. Every field marked HideInInspector is filled in Awake by looking
 * up fixed child paths under this transform, so Awake must run before any caller reads those
 * fields.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 做题界面
/// </summary>
public class DoTheTitlePanel : MonoBehaviour
{
    #region 公共 UI
    public Text txtName;
    public Text txtIndex;

    /// <summary>
    /// topIndex is overwritten in Awake, so a value dragged in through the Inspector would be lost;
    /// hiding the field avoids that.
    /// </summary>
    [HideInInspector]
    public Text topIndex;

    public Transform TestPaperContent;//用于实例化题目的 Content

    public DoTheTitle_ChoiceTopic ChoiceTopic_;
    public DoTheTitle_MultipleTopic MultipleTopic_;
    public DoTheTitle_FillEmptyTopic FillEmptyTopic_;
    public DoTheTitle_JudgeTopic JudgeTopic_;
    public DoTheTitle_AnswerTopic AnswerTopic_;

    //底部/上部的按钮
    public AuxiliaryScrollRect_1 auxiliaryScrollRect_1;//滚动条上方的指示
    [HideInInspector]
    public Button btnSubmitAnswers;//提交答案

    [HideInInspector]
    public VideoExhibitionPanel videoExhibitionPanel;
    [HideInInspector]
    public Button btnLearnVideo;//观看相关视频
    [HideInInspector]
    public Button btnSimilarTopic;//相似题目

    [HideInInspector]
    public Button btnOpenFaceCamera;
    [HideInInspector]
    public Button btnCloseFaceCamera;

    [HideInInspector]
    public Text txtTimer;//做题计时器
    #endregion

    //这个是指示滚动条的 标识
    [HideInInspector]
    public GameObject SlidingMark_1;
    [HideInInspector]
    public GameObject SlidingMark_2;

    #region 引导
    [HideInInspector]
    public DoTheTitlePanelGuide doTheTitlePanelGuide;
    #endregion

    [HideInInspector]
    public NavigationIdentification navigationIdentification;
    [HideInInspector]
    public BreakthroughProgress breakthroughProgress;

    [HideInInspector]
    public GettingStarsSlider gettingStarsSlider;


    /// <summary>
    /// Each lookup uses a path relative to this object. On an unguarded path, a missing child makes
    /// Find return null and the chained GetComponent call throws, so renaming children in the
    /// prefab means updating these strings.
    /// </summary>
    private void Awake()
    {
        SlidingMark_1 = transform.Find("bg_1/SlidingMark_1").gameObject;
        SlidingMark_2 = transform.Find("bg_1/SlidingMark_2").gameObject;

        topIndex = transform.Find("TitleContent/topIndex/Text").GetComponent<Text>();
        txtTimer = transform.Find("TitleContent/txtTimer").GetComponent<Text>();

        btnSubmitAnswers = transform.Find("btnSubmitAnswers").GetComponent<Button>();

        videoExhibitionPanel = transform.Find("VideoExhibitionPanel").GetComponent<VideoExhibitionPanel>();
        btnLearnVideo = transform.Find("Buttons/btnLearnVideo").GetComponent<Button>();
        // The similar-topic and face-camera buttons are optional in the hierarchy. When a button
        // is absent its field stays null, so users of btnSimilarTopic, btnOpenFaceCamera and
        // btnCloseFaceCamera have to check for null.
        if (transform.Find("Buttons/btnSimilarTopic") != null)
        {
            btnSimilarTopic = transform.Find("Buttons/btnSimilarTopic").GetComponent<Button>();
        }

        if (transform.Find("Buttons/btnOpenFaceCamera") != null)
        {
            btnOpenFaceCamera = transform.Find("Buttons/btnOpenFaceCamera").GetComponent<Button>();
        }
        if (transform.Find("Buttons/btnCloseFaceCamera") != null)
        {
            btnCloseFaceCamera = transform.Find("Buttons/btnCloseFaceCamera").GetComponent<Button>();
        }

        navigationIdentification = transform.Find("TestPaperScrollView/NavigationIdentification").GetComponent<NavigationIdentification>();

        doTheTitlePanelGuide = transform.Find("DoTheTitlePanelGuide").GetComponent<DoTheTitlePanelGuide>();

        breakthroughProgress = transform.Find("TitleContent/BreakthroughProgress").GetComponent<BreakthroughProgress>();

        gettingStarsSlider = transform.Find("TitleContent/GettingStarsSlider").GetComponent<GettingStarsSlider>();
    }
}
