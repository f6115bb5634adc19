/*
 * Sets up a subject learning panel on Awake. It first plays a spoken intro once, then finds its
 * subpanels, item templates, texts and buttons by hierarchy path. It hides each template and every
 * panel except the subject display. The HideInInspector fields are filled here rather than in the
 * inspector, and the public Action fields and sprite arrays are left for other code to assign and
 * read. Every Find path must match the scene hierarchy, because a missing child returns null and
 * the next access throws.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class LearningSubjectsPanel : MonoBehaviour
{
    public Action<string, string, string> OpenAIVideoAction;
    public Action<string, string, string> OpenPracticeAction;
    [HideInInspector]
    public Transform SubjectExhibitionPanel;
    [HideInInspector]
    public subjectItem _subItem;
    [HideInInspector]
    public Transform SubjectExhibition_Content;
    [HideInInspector]
    public UIDropdownItem uiDropdown;

    [HideInInspector]
    public Transform SubjectCheckpointPanel;
    [HideInInspector]
    public Transform ChapterContent;
    [HideInInspector]
    public Transform SectionContent;
    [HideInInspector]
    public Transform VideoExhibitionPanel;
    [HideInInspector]
    public Transform VideoExhibition_Content;
    [HideInInspector]
    public videoItem _videoItem; 
    [HideInInspector]
    public Text txtTitle;

    [HideInInspector]
    public ChapterItem _chaItem;
    [HideInInspector]
    public ChapterItem nodeItem;
    public Transform CheckpointContentPanel;
    public OpenOlympiadCheckpoint openOlympiadCheckpoint;
    public Sprite[] stars;
    public Sprite[] CheckpointBGs;

    [HideInInspector]
    public Transform PurchasePanel;
    [HideInInspector]
    public Text txtTextbookName;
    [HideInInspector]
    public Text txtPriceNumber;
    [HideInInspector]
    public Transform PurchaseTimeContent;
    [HideInInspector]
    public Toggle PurchaseTimeItem;

    public Button btnStartRush;
    public Button btnGoToPurchase;
    public Button btnSubjectShare;
    public GameObject btnPreschoolEvaluation_C, btnAfterLearninglEvaluation_C;


    private void Awake()
    {
        // The key named after Modular.TextbookLearning works as a first-run flag; only its
        // presence is checked, never the stored text, so the intro plays once per device.
        if (!PlayerPrefs.HasKey(Modular.TextbookLearning.ToString()))
        {
            PlayerPrefs.SetString(Modular.TextbookLearning.ToString(), "已经不是第一次");

            MonoSingleton<TtsDemo>.Instance.OnClickSynthesisButton("基础学习模块是按照章节进行学习，跟学校进度基本同步", 0);
            MonoSingleton<TestGirl>.Instance.OnPlayAnimation("上课讲话");
            // Assignment replaces any earlier end callback, so the animation stops when this
            // speech ends.
            MonoSingleton<TtsDemo>.Instance.playEndAction = () =>
            {
                MonoSingleton<TestGirl>.Instance.StopAnimation();
            };
        }


        SubjectExhibitionPanel = transform.Find("SubjectExhibitionPanel");
        _subItem = SubjectExhibitionPanel.Find("subjectItem").GetComponent<subjectItem>();
        SubjectExhibition_Content = SubjectExhibitionPanel.Find("SubjectExhibition_SV/Viewport/SubjectExhibition_Content");
        uiDropdown = SubjectExhibitionPanel.Find("gradeDropdown").GetComponent<UIDropdownItem>();

        SubjectCheckpointPanel = transform.Find("SubjectCheckpointPanel");
        ChapterContent = SubjectCheckpointPanel.Find("Chapter_SV/Viewport/ChapterContent");
        SectionContent = SubjectCheckpointPanel.Find("Section_SV/Viewport/SectionContent");
        _chaItem = SubjectCheckpointPanel.Find("ChapterItem").GetComponent<ChapterItem>();
        nodeItem = SubjectCheckpointPanel.Find("nodeItem").GetComponent<ChapterItem>();
        VideoExhibitionPanel = transform.Find("VideoExhibitionPanel");
        VideoExhibition_Content = VideoExhibitionPanel.Find("VideoExhibition_SV/Viewport/VideoExhibition_Content");
        _videoItem = VideoExhibitionPanel.Find("videoItem").GetComponent<videoItem>();
        txtTitle = VideoExhibitionPanel.Find("txtTitle").GetComponent<Text>();

        PurchasePanel = transform.Find("PurchasePanel");
        txtTextbookName = PurchasePanel.Find("txtTextbookName").GetComponent<Text>();
        txtPriceNumber = PurchasePanel.Find("txtPriceNumber").GetComponent<Text>();
        PurchaseTimeContent = PurchasePanel.Find("PurchaseTime_SV/Viewport/PurchaseTimeContent");
        PurchaseTimeItem = PurchasePanel.Find("PurchaseTimeItem").GetComponent<Toggle>();

        // These buttons are public but reassigned here, so inspector values are overwritten.
        btnStartRush = VideoExhibitionPanel.Find("btnStartRush").GetComponent<Button>();
        btnGoToPurchase = PurchasePanel.Find("btnGoToPurchase").GetComponent<Button>();
        btnSubjectShare = SubjectCheckpointPanel.Find("btnSubjectShare").GetComponent<Button>();

        _subItem.gameObject.SetActive(false);
        // The checkpoint panel stays active but is moved to (5000, 5000), out of view, instead of
        // being deactivated like the others.
        SubjectCheckpointPanel.GetComponent<RectTransform>().anchoredPosition = UnityEngine.Vector3.one * 5000;
        _chaItem.gameObject.SetActive(false);
        nodeItem.gameObject.SetActive(false);
        VideoExhibitionPanel.gameObject.SetActive(false);
        _videoItem.gameObject.SetActive(false);
        PurchasePanel.gameObject.SetActive(false);
        PurchaseTimeItem.gameObject.SetActive(false);

    }
}
