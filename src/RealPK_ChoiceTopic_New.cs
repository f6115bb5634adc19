/*
 * Shows a single-choice question with up to four option buttons whose text, like the title,
 * analysis and explanation, loads into TextAndGraphicManage panels. Clicking an option only
 * highlights it and stores the letter taken from the button's name in playerAnswers.
 * OnSubmitAnswers then compares that letter with the VO's answer and reports 1 or 0 through
 * CheckTheAnswersBackAction. In report mode InitData restores user_answer, disables the options
 * and calls SetRightAndWrong to colour the correct and chosen options. As each option's text
 * finishes loading, temTest may enlarge the shared grid cell height so that long options fit.
 */
using LitJson;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

/// <summary>
/// 单选题型
/// </summary>
public class RealPK_ChoiceTopic_New : NewTopicTypeBase
{
    public Action<string, string> SubmitCheckAction;

    /// <summary>
    /// InitData fills indexes 0 to 3 with option_a to option_d, so the array needs at least four
    /// entries. SubmitCheck and SetRightAndWrong read each option's letter from the second
    /// '_'-separated part of its name.
    /// </summary>
    public Transform[] togAnswerItems;

    private TestPaperTopicVO _minVO;

    private string choiceAnswer = "";
    private string correctAnswer = "";
    private string urlOne = "";
    private string urlTwo = "";

    private void Awake()
    {
        playerAnswers = "";
        TopicContent = transform.Find("TopicContent");

        textAndGraphics_Title = TopicContent.Find("LinkImageTextTitle").GetComponent<TextAndGraphicManage>();
        textAndGraphics_Analysis = TopicContent.Find("LinkImageTextAnalysis").GetComponent<TextAndGraphicManage>();
        textAndGraphics_Parse = TopicContent.Find("LinkImageTextParse").GetComponent<TextAndGraphicManage>();

        // MyAnswerShow and CorrectAnswerShow are optional. Their first child stays hidden until
        // OpenAnalysis(true), and every later use checks them for null.
        if (TopicContent.Find("MyAnswerShow") != null)
        {
            MyAnswerShow = TopicContent.Find("MyAnswerShow").GetComponent<Text>();
            MyAnswerShow.transform.GetChild(0).gameObject.SetActive(false);
        }
        if (TopicContent.Find("CorrectAnswerShow") != null)
        {
            CorrectAnswerShow = TopicContent.Find("CorrectAnswerShow").GetComponent<Text>();
            CorrectAnswerShow.transform.GetChild(0).gameObject.SetActive(false);
        }

        txtAnalysis = TopicContent.Find("txtAnalysis").gameObject;
        txtAnalysis.gameObject.SetActive(false);
        txtParse = TopicContent.Find("txtParse").gameObject;
        txtParse.gameObject.SetActive(false);

        for (int i = 0; i < togAnswerItems.Length; i++)
        {
            // Copies the element into a local so each lambda captures its own item; capturing i
            // would leave every listener reading its final value, which is past the end of the
            // array.
            var answerItem = togAnswerItems[i];
            togAnswerItems[i].GetComponent<Button>().onClick.AddListener(() =>
            {
                SubmitCheck(answerItem);
            });
        }

    }

    public void InitData(TestPaperTopicVO _minVO, string urlOne, string urlTwo, int typeReport = 0)
    {
        ID = _minVO.id;
        // correctAnswer keeps the raw string, which later code compares by exact string equality
        // with the option letter.
        correctAnswer = _minVO.answer;
        this._minVO = _minVO;
        if (typeReport == 0)
        {
            InitAnswerData(togAnswerItems[0], _minVO.option_a, urlOne, urlTwo);
            InitAnswerData(togAnswerItems[1], _minVO.option_b, urlOne, urlTwo);
            InitAnswerData(togAnswerItems[2], _minVO.option_c, urlOne, urlTwo);
            InitAnswerData(togAnswerItems[3], _minVO.option_d, urlOne, urlTwo);
            OnLoadWebView_2(urlOne, urlTwo);
        }
        else
        {
            // Report mode restores the saved answer, fills the options and disables every option
            // button, so the shown result cannot change before SetRightAndWrong colours it.
            playerAnswers = _minVO.user_answer;
            InitAnswerData(togAnswerItems[0], _minVO.option_a, urlOne, urlTwo);
            InitAnswerData(togAnswerItems[1], _minVO.option_b, urlOne, urlTwo);
            InitAnswerData(togAnswerItems[2], _minVO.option_c, urlOne, urlTwo);
            InitAnswerData(togAnswerItems[3], _minVO.option_d, urlOne, urlTwo);
            for (int i = 0; i < togAnswerItems.Length; i++)
            {
                togAnswerItems[i].GetComponent<Button>().enabled = false;
            }

            OnLoadWebView_3(urlOne, urlTwo);
            SetRightAndWrong();
        }
    }

    #region 套卷页面
    /// <summary>
    ///  普通套卷页面加载
    /// </summary>
    /// <param name="urlOne"></param>
    /// <param name="urlTwo"></param>
    public void OnLoadWebView_2(string urlOne, string urlTwo)
    {
        this.urlOne = urlOne;
        this.urlTwo = urlTwo;
        name = ID.ToString();
        textAndGraphics_Title.textAndGraphics.LoadingEndAction = () =>
        {
            TopicContent.GetComponent<AuxiliaryScrollRect_2>().OnUpdateEnd();
        };
        textAndGraphics_Title.OnStartInitCurText("【单选题】" + _minVO.title, urlTwo, _minVO.grade_id, _minVO.subject_id);

        textAndGraphics_Analysis.textAndGraphics.LoadingEndAction = () =>
        {
            // The analysis and explanation are hidden once loaded, so they appear only when
            // OpenAnalysis or OpenExplain is later called with true.
            OpenAnalysis(false);
            TopicContent.GetComponent<AuxiliaryScrollRect_2>().OnUpdateEnd();
        };
        textAndGraphics_Analysis.OnStartInitCurText(_minVO.analysis + "\n", urlTwo, _minVO.grade_id, _minVO.subject_id);

        textAndGraphics_Parse.textAndGraphics.LoadingEndAction = () =>
        {
            OpenExplain(false);
            TopicContent.GetComponent<AuxiliaryScrollRect_2>().OnUpdateEnd();
        };
        textAndGraphics_Parse.OnStartInitCurText(_minVO.parse + "\n", urlTwo, _minVO.grade_id, _minVO.subject_id);

    }
    /// <summary>
    ///  房间加载
    /// </summary>
    /// <param name="urlOne"></param>
    /// <param name="urlTwo"></param>
    public void OnLoadWebView_3(string urlOne, string urlTwo)
    {
        this.urlOne = urlOne;
        this.urlTwo = urlTwo;
        name = ID.ToString();
        textAndGraphics_Title.textAndGraphics.LoadingEndAction = () =>
        {
            TopicContent.GetComponent<AuxiliaryScrollRect_2>().OnUpdateEnd();
        };
        textAndGraphics_Title.OnStartInitCurText("【单选题】" + _minVO.title, urlTwo, _minVO.grade_id, _minVO.subject_id);

        // In this loader the callbacks only refresh the scroll helper and leave visibility
        // unchanged.
        textAndGraphics_Analysis.textAndGraphics.LoadingEndAction = () =>
        {
            TopicContent.GetComponent<AuxiliaryScrollRect_2>().OnUpdateEnd();
        };
        textAndGraphics_Analysis.OnStartInitCurText(_minVO.analysis + "\n", urlTwo, _minVO.grade_id, _minVO.subject_id);

        textAndGraphics_Parse.textAndGraphics.LoadingEndAction = () =>
        {
            TopicContent.GetComponent<AuxiliaryScrollRect_2>().OnUpdateEnd();
        };
        textAndGraphics_Parse.OnStartInitCurText(_minVO.parse + "\n", urlTwo, _minVO.grade_id, _minVO.subject_id);

    }

    #endregion

    /// <summary>
    /// When opening, this also shows the first child of each answer display, which Awake hid;
    /// closing hides the displays themselves but leaves that child active.
    /// </summary>
    public override void OpenAnalysis(bool isOpen, int type = 0)
    {
        if (isOpen)
        {
            if (CorrectAnswerShow != null)
                CorrectAnswerShow.transform.GetChild(0).gameObject.SetActive(true);
            if (MyAnswerShow != null)
                MyAnswerShow.transform.GetChild(0).gameObject.SetActive(true);
        }

        if (CorrectAnswerShow != null)
            CorrectAnswerShow.gameObject.SetActive(isOpen);
        if (MyAnswerShow != null)
            MyAnswerShow.gameObject.SetActive(isOpen);

        txtAnalysis.SetActive(isOpen);
        textAndGraphics_Analysis.gameObject.SetActive(isOpen);
    }

    public override void OpenExplain(bool isOpen)
    {
        txtParse.SetActive(isOpen);
        textAndGraphics_Parse.gameObject.SetActive(isOpen);
    }


    public override void OnSubmitAnswers()
    {
        if (rightAndWrong != -1)
        {
            if (CompleteCurrentTopicErrorAction != null)
                CompleteCurrentTopicErrorAction("答案不可以重复提交喔...");
        }
        else
        {
            if (string.IsNullOrEmpty(playerAnswers))
            {
                if (CompleteCurrentTopicErrorAction != null)
                    CompleteCurrentTopicErrorAction("请选择答案再提交...");
            }
            else
            {
                // The options are locked before the result is reported, so the selection cannot
                // change after submitting.
                for (int i = 0; i < togAnswerItems.Length; i++)
                {
                    togAnswerItems[i].GetComponent<Button>().enabled = false;
                }
                // This is an exact, case-sensitive comparison: a VO answer of "B" matches only an
                // option whose name yields "B".
                if (correctAnswer == playerAnswers)
                {
                    if (CheckTheAnswersBackAction != null)
                        CheckTheAnswersBackAction(1);
                }
                else
                {
                    if (CheckTheAnswersBackAction != null)
                        CheckTheAnswersBackAction(0);
                }
            }
        }


    }

    /// <summary>
    /// Resets every option's background and nested icon to colorBuld, then paints the clicked
    /// option colorYellow, so exactly one option is highlighted.
    /// </summary>
    private void SubmitCheck(Transform answerItem)
    {
        for (int i = 0; i < togAnswerItems.Length; i++)
        {
            var answerNormal = togAnswerItems[i];
            answerNormal.GetComponent<Image>().color = UnityAndroidCommunicationDemo.Instance.colorBuld;
            answerNormal.GetChild(0).GetChild(0).GetComponent<Image>().color = UnityAndroidCommunicationDemo.Instance.colorBuld;
        }
        answerItem.GetComponent<Image>().color = UnityAndroidCommunicationDemo.Instance.colorYellow;
        answerItem.GetChild(0).GetChild(0).GetComponent<Image>().color = UnityAndroidCommunicationDemo.Instance.colorYellow;

        // An option named Option_C stores "C"; a name without '_' makes index 1 out of range.
        string curAnswer = answerItem.name.Split('_')[1];
        playerAnswers = curAnswer;

    }

    /// <summary>
    /// Fills the optional answer labels, then colours the options. With a correct answer of "B" and
    /// a player choice of "C", B turns colorGreen and C turns colorRed, while A and D keep their
    /// colours. If the player chose "B", the loop paints B green and returns, so it never visits
    /// the options after B.
    /// </summary>
    public override void SetRightAndWrong()
    {
        if (CorrectAnswerShow != null)
            CorrectAnswerShow.text = correctAnswer;
        if (MyAnswerShow != null)
            MyAnswerShow.text = playerAnswers;
        for (int i = 0; i < togAnswerItems.Length; i++)
        {
            var answerItem = togAnswerItems[i];

            string checkAnswer = answerItem.name.Split('_')[1];
            if (playerAnswers == correctAnswer && correctAnswer == checkAnswer)
            {
                answerItem.GetComponent<Image>().color = UnityAndroidCommunicationDemo.Instance.colorGreen;
                answerItem.GetChild(0).GetChild(0).GetComponent<Image>().color = UnityAndroidCommunicationDemo.Instance.colorGreen;
                // Returning here stops the loop, because a right answer needs only the correct
                // option coloured.
                return;
            }
            else
            {
                if (playerAnswers != correctAnswer && playerAnswers == checkAnswer)
                {
                    answerItem.GetComponent<Image>().color = UnityAndroidCommunicationDemo.Instance.colorRed;
                    answerItem.GetChild(0).GetChild(0).GetComponent<Image>().color = UnityAndroidCommunicationDemo.Instance.colorRed;
                }
                // This check is not an else: the correct option always turns green on a wrong
                // answer, whether or not the red check above matched it.
                if (checkAnswer == correctAnswer)
                {
                    answerItem.GetComponent<Image>().color = UnityAndroidCommunicationDemo.Instance.colorGreen;
                    answerItem.GetChild(0).GetChild(0).GetComponent<Image>().color = UnityAndroidCommunicationDemo.Instance.colorGreen;
                }
            }
        }
    }

    /// <summary>
    /// An empty string hides the option, so a question with fewer than four options shows only the
    /// filled ones.
    /// </summary>
    private void InitAnswerData(Transform item, string data, string urlOne, string urlTwo)
    {
        if (data == "")
        {
            item.gameObject.SetActive(false);
        }
        else
        {
            item.gameObject.SetActive(true);
            TextAndGraphicManage textManage = item.GetChild(0).GetComponent<TextAndGraphicManage>();
            textManage.textAndGraphics.textType = 1;

            textManage.textAndGraphics.LoadingEndAction = () =>
            {
                // After the option text finishes loading, temTest fits the grid cell to it,
                // UIManager rebuilds TopicContent's layout, and the scroll helper is refreshed.
                StartCoroutine(temTest(item, textManage.transform));
                StartCoroutine(Singleton_My<UIManager>.Instance.UpdateLayout(TopicContent.GetComponent<RectTransform>()));
                TopicContent.GetComponent<AuxiliaryScrollRect_2>().OnUpdateEnd();
            };
            // Text containing "2#" is passed unchanged; any other text gets a trailing newline, as
            // the analysis and explanation text does.
            if (data.Contains("2#"))
            {
                textManage.OnStartInitCurText(data, urlTwo, _minVO.grade_id, _minVO.subject_id);
            }
            else 
            {
                textManage.OnStartInitCurText(data + "\n", urlTwo, _minVO.grade_id, _minVO.subject_id);

            }
        }
    }

    /// <summary>
    /// Waits two end-of-frame points before reading the text's RectTransform height, then grows the
    /// grid cell if that height plus 16 exceeds the current cell height. Every option in the
    /// GridLayoutGroup shares one cell size, so the tallest option sets the height for all, and the
    /// cell never shrinks. With a cell height of 100, text 120 gives 136 &gt; 100, so the cell
    /// becomes 136 tall; text 80 gives 96, and nothing changes.
    /// </summary>
    IEnumerator temTest(Transform item, Transform textManage)
    {
        yield return new WaitForEndOfFrame();
        yield return new WaitForEndOfFrame();
        float widthSize = item.parent.GetComponent<GridLayoutGroup>().cellSize.x;
        float heightSize = textManage.GetComponent<RectTransform>().sizeDelta.y;
        if ((heightSize + 16) > item.parent.GetComponent<GridLayoutGroup>().cellSize.y)
        {
            item.parent.GetComponent<GridLayoutGroup>().cellSize = new Vector2(widthSize, heightSize + 16);
        }
    }
}
