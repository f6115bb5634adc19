/*
 * Drives a learner summary panel: it fetches totals and grades from the server, restores the last
 * studied book and test paper from PlayerPrefs as two shortcut cards, and opens DiagramPanel for
 * one of three daily charts. Awake finds child widgets by name, wires the chart buttons and hides
 * the diagram and both cards. InitCurrentPanel then starts the requests and shows each card only
 * when its saved JSON describes a book or paper. Card clicks open another window through UIManager
 * and pass the saved data to it.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using CoreHotfix.DLogic;

public class MyChemistryPanel : BaseItem
{
    /// <summary>
    /// Filled by GetAllGraBack: the key is the grade's position in the server list and the value is
    /// its grade_id.
    /// </summary>
    Dictionary<int, int> keyAndGraIDDict = new Dictionary<int, int>();

    Text txtAccumulatedTopic;

    Text txtAccuracyRate;

    Text txtCumulativeUseTime;
    int accumulatedTopic;
    Button btnOpenTopicCurve;
    Button btnOpenRateCurve;
    Button btnOpenUseTimeCurve;
    DiagramPanel diagramPanel;


    /// <summary>
    /// Zeroed by GetAllGra before each grade request.
    /// </summary>
    int getMyBookiIndex;
    int myBookNumber;

    public GameObject LatestLearningItems_Subject;
    public Image imgBook;
    public Text txt_Chapter;
    public Text txt_Node;
    public Text txtStars;
    public Text txtKnowledgePointsNumber;

    public GameObject LatestLearningItems_TestPaper;
    public Image imgSubject;
    public Text txtName;
    public Text txtTotalScoreNumber;
    public Text txtTopicQuantityNumber;
    public Text txtDegreeDifficultyNumber;

    private void Awake()
    {
        txtAccumulatedTopic = transform.Find("txtAccumulatedTopic").GetComponent<Text>();
        txtAccuracyRate = transform.Find("txtAccuracyRate").GetComponent<Text>();
        txtCumulativeUseTime = transform.Find("txtCumulativeUseTime").GetComponent<Text>();

        btnOpenTopicCurve = transform.Find("btnOpenTopicCurve").GetComponent<Button>();
        // The lambdas read diagramPanel when clicked, not when added, so assigning it further down
        // in Awake still works. Types 1, 2 and 3 select the question-count, accuracy and time-used
        // charts.
        AddButtonClickListener(btnOpenTopicCurve, () =>
        {
            diagramPanel.gameObject.SetActive(true);
            diagramPanel.OnInitCurrent(1);
        });

        btnOpenRateCurve = transform.Find("btnOpenRateCurve").GetComponent<Button>();
        AddButtonClickListener(btnOpenRateCurve, () =>
        {
            diagramPanel.gameObject.SetActive(true);
            diagramPanel.OnInitCurrent(2);
        });

        btnOpenUseTimeCurve = transform.Find("btnOpenUseTimeCurve").GetComponent<Button>();
        AddButtonClickListener(btnOpenUseTimeCurve, () =>
        {
            diagramPanel.gameObject.SetActive(true);
            diagramPanel.OnInitCurrent(3);
        });

        diagramPanel = transform.Find("DiagramPanel").GetComponent<DiagramPanel>();
        // The panel stays hidden until a chart button activates it.
        diagramPanel.gameObject.SetActive(false);

        // Both cards start hidden and are shown only by InitCurrentPanel when the saved data
        // passes its checks.
        LatestLearningItems_Subject.gameObject.SetActive(false);
        LatestLearningItems_TestPaper.gameObject.SetActive(false);
    }


    /// <summary>
    /// The two requests are only started here, and their callbacks fill grades and totals later.
    /// The card setup below finishes synchronously, except for the book-detail reply.
    /// </summary>
    public void InitCurrentPanel()
    {
        accumulatedTopic = 0;
        GetAllGra();
        OnRequestMy();

        if (PlayerPrefs.HasKey("RecentStudies"))
        {
            Debug.Log(PlayerPrefs.GetString("RecentStudies"));
            System.String wwwLesVistorList = PlayerPrefs.GetString("RecentStudies");

            if (wwwLesVistorList != "")       //如果是空的错了
            {
                WWWBack_ShareType backData = JsonUtility.FromJson<WWWBack_ShareType>(wwwLesVistorList);

                // A missing or empty BookName hides the subject card and returns from the method.
                // This also skips the test-paper block below, leaving that card as it was.
                if (backData.data.BookName == null || backData.data.BookName == "")
                {
                    LatestLearningItems_Subject.gameObject.SetActive(false);

                    return;
                }
                LatestLearningItems_Subject.gameObject.SetActive(true);
                // Listeners are cleared first so that calling InitCurrentPanel again does not
                // stack one more click handler per call.
                LatestLearningItems_Subject.GetComponent<Button>().onClick.RemoveAllListeners();
                LatestLearningItems_Subject.GetComponent<Button>().onClick.AddListener(() =>
                {
                    // Calls PopUpWnd and ShowWnd for the subject window, then sends it the saved
                    // book data under UIMsgID.One.
                    Singleton_My<UIManager>.Instance.PopUpWnd("Hall/Learn/LearningSubjectsPanel.prefab");
                    Singleton_My<UIManager>.Instance.ShowWnd("Hall/Learn/LearningSubjectsPanel.prefab");
                    Singleton_My<UIManager>.Instance.SendMessageToWnd("Hall/Learn/LearningSubjectsPanel.prefab", UIMsgID.One, backData.data);
                });

                WWWForm form = new WWWForm();
                form.AddField("book_menu_id", backData.data.id);
                HttpRequestItem httpRequestItem = new HttpRequestItem("/userCenter/getBookDetail");
                // Unlike the other requests, this one runs on this component's coroutine, so it
                // stops if the panel is deactivated before the reply. A reply with star 3, count 4
                // and total 10 shows "已获得 3 " and "已突破 4/10 知识点".
                StartCoroutine(httpRequestItem.Request_POST(form,
                backStr =>
                {
                    HTTPBack_Info<BookStarsVO> bookStarNumber = JsonUtility.FromJson<HTTPBack_Info<BookStarsVO>>(backStr);

                    LatestLearningItems_Subject.transform.Find("txtStars").GetComponent<Text>().text = $"已获得 {bookStarNumber.data.star} ";
                    LatestLearningItems_Subject.transform.Find("txtKnowledgePointsNumber").GetComponent<Text>().text = $"已突破 {bookStarNumber.data.count}/{bookStarNumber.data.total} 知识点";
                }, true, true, 0f));

                // Cover art is addressed by book id: id 12 resolves to
                // Assets/GameData/UGUI/BookTexture/12.jpg.
                ChangeImageSprite(string.Format("Assets/GameData/UGUI/BookTexture/{0}.jpg", backData.data.id), imgBook);

                txt_Chapter.text = backData.data.recentStudiesInfo.chapterName;
                txt_Node.text = backData.data.recentStudiesInfo.nodeName;

                // Cleared at once; the book-detail reply writes to the card's child texts named
                // txtStars and txtKnowledgePointsNumber.
                txtStars.text = "";
                txtKnowledgePointsNumber.text = "";
            }
        }

        if (PlayerPrefs.HasKey("RecentStudies_TestPaper"))
        {
            Debug.Log(PlayerPrefs.GetString("RecentStudies_TestPaper"));
            System.String wwwLesyijuan = PlayerPrefs.GetString("RecentStudies_TestPaper");

            if (wwwLesyijuan != "")       //如果是空的错了
            {
                TestPaperNameAndSubjectId info = JsonUtility.FromJson<TestPaperNameAndSubjectId>(wwwLesyijuan);

                // A null result or an id of 0 hides the test-paper card and ends the method.
                if (info == null || info.id == 0)
                {
                    LatestLearningItems_TestPaper.gameObject.SetActive(false);

                    return;
                }
                LatestLearningItems_TestPaper.gameObject.SetActive(true);
                LatestLearningItems_TestPaper.GetComponent<Button>().onClick.RemoveAllListeners();
                LatestLearningItems_TestPaper.GetComponent<Button>().onClick.AddListener(() =>
                {
                    Singleton_My<UIManager>.Instance.PopUpWnd("Hall/TestPaper/DoTheExamPaperPanel.prefab");
                    Singleton_My<UIManager>.Instance.ShowWnd("Hall/TestPaper/DoTheExamPaperPanel.prefab");
                    Singleton_My<UIManager>.Instance.SendMessageToWnd("Hall/TestPaper/DoTheExamPaperPanel.prefab", UIMsgID.One, info);
                });

                // Art is chosen by subject: subject_id 9 resolves to
                // Assets/GameData/UGUI/SubjectTexture/TestPaper_9.png.
                ChangeImageSprite(string.Format("Assets/GameData/UGUI/SubjectTexture/TestPaper_{0}.png", info.subject_id), imgSubject);

                txtName.text = info.name;
                // Units are appended to the numbers, so score 100 and content_count 20 show "100分"
                // and "20题". Difficulty is shown as received.
                txtTotalScoreNumber.text = info.score.ToString() + "分";
                txtTopicQuantityNumber.text = info.content_count + "题";
                txtDegreeDifficultyNumber.text = info.difficulty;
            }
        }
    }

    /// <summary>
    /// Posts an empty form; the reply fills the three summary texts.
    /// </summary>
    void OnRequestMy()
    {
        WWWForm form = new WWWForm();
        HttpRequestItem httpRequestItem = new HttpRequestItem("/book/getUserStudyStatus");
        MonoSingleton<GameStart>.Instance.StartCoroutine(httpRequestItem.Request_POST(form, OnRequestMyBack, false, true, 0f));
    }

    void OnRequestMyBack(string backInfo)
    {
        Debug.Log("backInfo:" + backInfo);

        HTTPBack_Info<MyLearnInfo_VO> backInfoData = JsonUtility.FromJson<HTTPBack_Info<MyLearnInfo_VO>>(backInfo);

        txtAccumulatedTopic.text = backInfoData.data.question_count.ToString() + "题";
        txtAccuracyRate.text = backInfoData.data.accuracy.ToString() + "%";
        // taking is shown without any unit or formatting, unlike the count and accuracy texts
        // above.
        txtCumulativeUseTime.text = backInfoData.data.taking.ToString();
    }

    /// <summary>
    /// Resets the two counters, then requests the grade list; GetAllGraBack fills keyAndGraIDDict.
    /// </summary>
    void GetAllGra()
    {
        getMyBookiIndex = 0;
        myBookNumber = 0;
        WWWForm form = new WWWForm();
        HttpRequestItem httpRequestItem = new HttpRequestItem("/book/getGrades");
        MonoSingleton<GameStart>.Instance.StartCoroutine(httpRequestItem.Request_POST(form, GetAllGraBack, false, true, 0f));
    }

    void GetAllGraBack(string backInfo)
    {
        Debug.Log("backInfo:" + backInfo);

        WWWBack_List<GraInfo> backResult = JsonUtility.FromJson<WWWBack_List<GraInfo>>(backInfo);

        // Keys are overwritten or added per position and never removed, so a reply with 3 grades
        // after one with 5 leaves keys 3 and 4 holding the older ids. An empty list changes
        // nothing.
        if (backResult != null && backResult.data.Count > 0)
        {
            for (int i = 0; i < backResult.data.Count; i++)
            {
                if (keyAndGraIDDict.ContainsKey(i))
                {
                    keyAndGraIDDict[i] = backResult.data[i].grade_id;
                }
                else
                {
                    keyAndGraIDDict.Add(i, backResult.data[i].grade_id);
                }
            }
        }
    }

    void OpenSubjectInfo(SubjectVO vO)
    {

    }
    void OpenTestPaper()
    {

    }

    public void CloseCurrentPanel()
    {

    }

}
