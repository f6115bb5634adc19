/*
 * Renders one test-paper row in a list and routes its clicks. InitCurrentItem fills the labels,
 * subject icon and tag badge from a TestPaperListVONew, and wires sharing. When reports exist it
 * also wires a report button that opens the analysis window on the latest report. A row or
 * start-button click opens the paper when vip_expire_time is positive and otherwise offers the
 * exchange window; OnUpdateCurItem adds reports later.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
/// <summary>
/// 试题卷单词Item
/// </summary>
public class TestPaperItem : BaseItem
{
    /// <summary>
    /// 开启试卷回调
    /// </summary>
    private System.Action<object> openTestPaper;
    //UI组件
    private Text txtName;
    private Button btnFree;
    private Button btnPurchase;
    private Button btnStart;
    private Button btnPresentation;
    private Button btnShare;

    public Sprite[] LabelSprites;

    //标签
    private Image imgSubject;
    public Image imgHot;
    public Text txtTotalScoreNumber;
    public Text txtTopicQuantityNumber;
    public Text txtDegreeDifficultyNumber;

    [HideInInspector]
    public TestPaperListVONew testPaperListVO;

    /// <summary>
    /// Free, purchase and report buttons start hidden; only the report button is turned back on, by
    /// InitCurrentItem or OnUpdateCurItem.
    /// </summary>
    private void Awake()
    {
        txtName = transform.Find("txtName").GetComponent<Text>();
        btnFree = transform.Find("btnFree").GetComponent<Button>();
        btnShare = transform.Find("btnShare").GetComponent<Button>();
        btnPurchase = transform.Find("btnPurchase").GetComponent<Button>();
        btnStart = transform.Find("btnStart").GetComponent<Button>();
        imgSubject = transform.Find("imgSubject").GetComponent<Image>();

        btnPresentation = transform.Find("btnPresentation").GetComponent<Button>();
        btnFree.gameObject.SetActive(false);
        btnPurchase.gameObject.SetActive(false);
        btnPresentation.gameObject.SetActive(false);
    }

    /// <summary>
    /// Must run after Awake, since it uses the buttons found there. The icon path embeds
    /// subject_id, e.g. subject 3 loads TestPaper_3.png from the subject texture folder.
    /// </summary>
    public void InitCurrentItem(TestPaperListVONew testPaperListVO, System.Action<object> openTestPaper, System.Action<object> actionCliskBack)
    {
        txtTotalScoreNumber.text = testPaperListVO.score + "分";
        txtTopicQuantityNumber.text = testPaperListVO.content_count + "题";
        txtDegreeDifficultyNumber.text = testPaperListVO.difficulty;
        ChangeImageSprite(string.Format("Assets/GameData/UGUI/SubjectTexture/TestPaper_{0}.png", testPaperListVO.subject_id), imgSubject);
        imgHot.transform.GetChild(0).GetComponent<Text>().text = testPaperListVO.tag;
        // Only the three known tag values pick LabelSprites 0, 1 and 2. Any other tag keeps the
        // badge's current sprite, though its text is still shown.
        switch (testPaperListVO.tag)
        {
            case "新":
                imgHot.sprite = LabelSprites[0];
                break;
            case "热":
                imgHot.sprite = LabelSprites[1];
                break;
            case "荐":
                imgHot.sprite = LabelSprites[2];
                break;
            default:
                break;

        }
        this.openTestPaper = openTestPaper;
        this.testPaperListVO = testPaperListVO;
        txtName.text = testPaperListVO.name;

        AddButtonClickListener(btnShare, () => {
            //分享
            ShareSDKComponent.Instance.OnShareImage(testPaperListVO.share_url, testPaperListVO.share_img, testPaperListVO.name, testPaperListVO.name, 4);
        });
        // Each report is stamped with this paper's id before the button is shown. The click reads
        // report when it fires, so it opens the latest entry, including entries added later by
        // OnUpdateCurItem.
        if (testPaperListVO.report != null && testPaperListVO.report.Count > 0)
        {
            foreach (var item in this.testPaperListVO.report)
            {
                item.TestPaperID = this.testPaperListVO.id;
            }
            btnPresentation.gameObject.SetActive(true);
            AddButtonClickListener(btnPresentation, () =>
            {
                Singleton_My<UIManager>.Instance.PopUpWnd("Hall/TestPaper/TestPaperAnalysisPanel.prefab");
                Singleton_My<UIManager>.Instance.ShowWnd("Hall/TestPaper/TestPaperAnalysisPanel.prefab", true);
                Singleton_My<UIManager>.Instance.SendMessageToWnd("Hall/TestPaper/TestPaperAnalysisPanel.prefab", UIMsgID.One, this.testPaperListVO.report[this.testPaperListVO.report.Count - 1]);
                //打开对应的页面
            });
        }


        // A positive vip_expire_time copies the paper's id, name, subject, score, count and
        // difficulty into a TestPaperNameAndSubjectId for openTestPaper, then passes this row to
        // actionCliskBack. Zero or less opens a confirm dialog whose confirm branch pops up the
        // exchange window and whose cancel branch does nothing.
        AddButtonClickListener(GetComponent<Button>(), () =>
        {
            if (UnityAndroidCommunicationDemo.AccountVo.userInfo.vip_expire_time > 0)
            {
                if (this.openTestPaper != null)
                {
                    TestPaperNameAndSubjectId testPaperNameAndSubjectId = new TestPaperNameAndSubjectId();
                    testPaperNameAndSubjectId.id = this.testPaperListVO.id;
                    testPaperNameAndSubjectId.name = this.testPaperListVO.name;
                    testPaperNameAndSubjectId.subject_id = this.testPaperListVO.subject_id;
                    testPaperNameAndSubjectId.subject_name = this.testPaperListVO.subject_name;
                    testPaperNameAndSubjectId.score = this.testPaperListVO.score;
                    testPaperNameAndSubjectId.content_count = this.testPaperListVO.content_count;
                    testPaperNameAndSubjectId.difficulty = this.testPaperListVO.difficulty;
                    this.openTestPaper(testPaperNameAndSubjectId);
                }
                // actionCliskBack still runs when openTestPaper is null.
                if (actionCliskBack != null)
                    actionCliskBack(this);
            }
            else
            {
                GameStart.OpenCommonConfirm("提示", "当前知识点需要兑换喔 ？", () =>
                {
                    Singleton_My<UIManager>.Instance.PopUpWnd("Hall/HomePage/ExchangeDetailsPanel.prefab");
                    Singleton_My<UIManager>.Instance.ShowWnd("Hall/HomePage/ExchangeDetailsPanel.prefab", true);
                    Singleton_My<UIManager>.Instance.SendMessageToWnd("Hall/HomePage/ExchangeDetailsPanel.prefab", UIMsgID.Four, "Alone");
                }, () =>
                {
                    return;
                });
            }
        });
        // Duplicates the row-click handler, so both entry points behave identically.
        AddButtonClickListener(btnStart, () =>
        {
            if (UnityAndroidCommunicationDemo.AccountVo.userInfo.vip_expire_time > 0)
            {
                if (this.openTestPaper != null)
                {
                    TestPaperNameAndSubjectId testPaperNameAndSubjectId = new TestPaperNameAndSubjectId();
                    testPaperNameAndSubjectId.id = this.testPaperListVO.id;
                    testPaperNameAndSubjectId.name = this.testPaperListVO.name;
                    testPaperNameAndSubjectId.subject_id = this.testPaperListVO.subject_id;
                    testPaperNameAndSubjectId.subject_name = this.testPaperListVO.subject_name;
                    testPaperNameAndSubjectId.score = this.testPaperListVO.score;
                    testPaperNameAndSubjectId.content_count = this.testPaperListVO.content_count;
                    testPaperNameAndSubjectId.difficulty = this.testPaperListVO.difficulty;
                    this.openTestPaper(testPaperNameAndSubjectId);
                }
                if (actionCliskBack != null)
                    actionCliskBack(this);
            }
            else
            {
                GameStart.OpenCommonConfirm("提示", "当前知识点需要兑换喔 ？", () =>
                {
                    Singleton_My<UIManager>.Instance.PopUpWnd("Hall/HomePage/ExchangeDetailsPanel.prefab");
                    Singleton_My<UIManager>.Instance.ShowWnd("Hall/HomePage/ExchangeDetailsPanel.prefab", true);
                    Singleton_My<UIManager>.Instance.SendMessageToWnd("Hall/HomePage/ExchangeDetailsPanel.prefab", UIMsgID.Four, "Alone");
                }, () =>
                {
                    return;
                });
            }

        });
    }
    /// <summary>
    /// 更新当前试卷报告
    /// </summary>
    /// <param name="info"></param>
    public void OnUpdateCurItem(TestPaperReportInfo info)
    {
        // Appends the new report, creating the list on first use, so it becomes the last entry
        // that the report button sends.
        if (testPaperListVO.report == null)
        {
            testPaperListVO.report = new List<TestPaperReportInfo>();
            testPaperListVO.report.Add(info);
        }
        else
        {
            testPaperListVO.report.Add(info);
        }
        // The listener is rebuilt only while the button is inactive, which is the case when the
        // row had no reports at InitCurrentItem. Old listeners are cleared first to keep a single
        // handler. activeInHierarchy is also false while the row itself is inactive, and then the
        // handler is replaced again.
        if (!btnPresentation.gameObject.activeInHierarchy)
        {
            Debug.Log("-------------------刷新当前Item-----------------------");
            btnPresentation.gameObject.SetActive(true);
            btnPresentation.onClick.RemoveAllListeners();
            btnPresentation.onClick.AddListener(() =>
            {
                Singleton_My<UIManager>.Instance.PopUpWnd("Hall/TestPaper/TestPaperAnalysisPanel.prefab");
                Singleton_My<UIManager>.Instance.ShowWnd("Hall/TestPaper/TestPaperAnalysisPanel.prefab", true);
                Singleton_My<UIManager>.Instance.SendMessageToWnd("Hall/TestPaper/TestPaperAnalysisPanel.prefab", UIMsgID.One, testPaperListVO.report[testPaperListVO.report.Count - 1]);
                //打开对应的页面
            });
        }


    }

}
