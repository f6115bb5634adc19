/*
 * Drives one multiple-answer question card. InitData fills up to four option rows and the title,
 * analysis and explanation text, then either leaves the options clickable or, in report mode,
 * locks them and colours the result. Clicking an option runs SubmitCheck, which toggles the row
 * background between colorYellow (selected) and colorBuld. OnSubmitAnswers later reads those
 * colours back and builds playerAnswers from the letter after the underscore in each selected
 * row's name. The grade is sent through CheckTheAnswersBackAction as 1 or 0, and problems through
 * CompleteCurrentTopicErrorAction. Each option row can raise the shared grid cell height once its
 * text has laid out.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class RealPK_MultipleTopic_New : NewTopicTypeBase
{
    public Action<string, string> SubmitCheckAction;
    public List<Transform> togAnswerItems;
    public Sprite[] answerSpriteBGs;

    private string choiceAnswer = "";
    /// <summary>
    /// Holds the expected answer letters exactly as the topic record gives them, e.g. "AC".
    /// OnSubmitAnswers compares it as a whole string, and SetRightAndWrong splits it into single
    /// letters for colouring.
    /// </summary>
    private string correctAnswer = "";
    private Button btnNextQuestion;

    private string urlOne = "";
    private string urlTwo = "";

    /// <summary>
    /// Holds the topic record from the last InitData call. The text loaders read title, analysis,
    /// parse, grade_id and subject_id from it, so InitData must run before any OnLoadWebView or
    /// InitAnswerData call.
    /// </summary>
    private TestPaperTopicVO _minVO;

    /// <summary>
    /// Resolves child views by fixed names under TopicContent. A missing TopicContent, title,
    /// analysis or parse loader, txtAnalysis or txtParse throws here. The two answer labels are
    /// optional, and every later use checks them for null; their first child stays hidden until
    /// OpenAnalysis(true).
    /// </summary>
    private void Awake()
    {
        playerAnswers = "";

        TopicContent = transform.Find("TopicContent");
        textAndGraphics_Title = TopicContent.Find("LinkImageTextTitle").GetComponent<TextAndGraphicManage>();
        textAndGraphics_Analysis = TopicContent.Find("LinkImageTextAnalysis").GetComponent<TextAndGraphicManage>();
        textAndGraphics_Parse = TopicContent.Find("LinkImageTextParse").GetComponent<TextAndGraphicManage>();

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

        // Copying the row into answerItem gives each lambda its own row. Capturing i instead would
        // leave every listener reading the final loop value and indexing past the list.
        for (int i = 0; i < togAnswerItems.Count; i++)
        {
            Transform answerItem = togAnswerItems[i];
            togAnswerItems[i].GetComponent<Button>().onClick.AddListener(() =>
            {
                SubmitCheck(answerItem);
            });
        }
    }

    /// <summary>
    /// Any non-zero typeReport means report mode: user_answer becomes playerAnswers, option buttons
    /// are disabled, the analysis and explanation keep their visibility, and SetRightAndWrong
    /// colours the rows at once. Zero leaves the rows clickable and hides those sections after
    /// loading. Both paths index togAnswerItems 0 to 3, so the list needs at least four rows.
    /// </summary>
    public void InitData(TestPaperTopicVO _minVO, string urlOne, string urlTwo, int typeReport = 0)
    {
        ID = _minVO.id;
        correctAnswer = _minVO.answer;
        this._minVO = _minVO;

        if (typeReport != 0)
        {
            playerAnswers = _minVO.user_answer;
            InitAnswerData(togAnswerItems[0], _minVO.option_a, urlOne, urlTwo);
            InitAnswerData(togAnswerItems[1], _minVO.option_b, urlOne, urlTwo);
            InitAnswerData(togAnswerItems[2], _minVO.option_c, urlOne, urlTwo);
            InitAnswerData(togAnswerItems[3], _minVO.option_d, urlOne, urlTwo);

            for (int i = 0; i < togAnswerItems.Count; i++)
            {
                togAnswerItems[i].GetComponent<Button>().enabled = false;
            }

            OnLoadWebView_3(urlOne, urlTwo);
            SetRightAndWrong();
            return;
        }

        InitAnswerData(togAnswerItems[0], _minVO.option_a, urlOne, urlTwo);
        InitAnswerData(togAnswerItems[1], _minVO.option_b, urlOne, urlTwo);
        InitAnswerData(togAnswerItems[2], _minVO.option_c, urlOne, urlTwo);
        InitAnswerData(togAnswerItems[3], _minVO.option_d, urlOne, urlTwo);

        OnLoadWebView_2(urlOne, urlTwo);
    }

    public void OnLoadWebView_2(string urlOne, string urlTwo)
    {
        this.urlOne = urlOne;
        this.urlTwo = urlTwo;

        // Renames the GameObject to the topic ID, e.g. ID 52 gives "52".
        name = ID.ToString();

        // Each loader refreshes the scroll helper when it finishes, so the content height follows
        // the newly laid-out text.
        textAndGraphics_Title.textAndGraphics.LoadingEndAction = () =>
        {
            TopicContent.GetComponent<AuxiliaryScrollRect_2>().OnUpdateEnd();
        };

        textAndGraphics_Title.OnStartInitCurText(string.Format("【多选题】{0}", _minVO.title), urlTwo, _minVO.grade_id, _minVO.subject_id, "#2D2D2D");

        // In answering mode the analysis and explanation are built but then hidden on load, ready
        // for OpenAnalysis(true) or OpenExplain(true) to show later.
        textAndGraphics_Analysis.textAndGraphics.LoadingEndAction = () =>
        {
            OpenAnalysis(false);
            TopicContent.GetComponent<AuxiliaryScrollRect_2>().OnUpdateEnd();
        };
        textAndGraphics_Analysis.OnStartInitCurText(_minVO.analysis + "\n", urlTwo, _minVO.grade_id, _minVO.subject_id, "#2D2D2D");

        textAndGraphics_Parse.textAndGraphics.LoadingEndAction = () =>
        {
            OpenExplain(false);
            TopicContent.GetComponent<AuxiliaryScrollRect_2>().OnUpdateEnd();
        };
        textAndGraphics_Parse.OnStartInitCurText(_minVO.parse + "\n", urlTwo, _minVO.grade_id, _minVO.subject_id, "#2D2D2D");

    }

    /// <summary>
    /// Loads the same text as OnLoadWebView_2, except that the analysis and explanation callbacks
    /// only refresh the scroll helper, so those sections keep their current visibility. InitData
    /// uses this method in report mode.
    /// </summary>
    public void OnLoadWebView_3(string urlOne, string urlTwo)
    {
        this.urlOne = urlOne;
        this.urlTwo = urlTwo;

        name = ID.ToString();

        textAndGraphics_Title.textAndGraphics.LoadingEndAction = () =>
        {
            TopicContent.GetComponent<AuxiliaryScrollRect_2>().OnUpdateEnd();
        };

        textAndGraphics_Title.OnStartInitCurText(string.Format("【多选题】{0}", _minVO.title), urlTwo, _minVO.grade_id, _minVO.subject_id, "#2D2D2D");

        textAndGraphics_Analysis.textAndGraphics.LoadingEndAction = () =>
        {
            TopicContent.GetComponent<AuxiliaryScrollRect_2>().OnUpdateEnd();
        };
        textAndGraphics_Analysis.OnStartInitCurText(_minVO.analysis + "\n", urlTwo, _minVO.grade_id, _minVO.subject_id, "#2D2D2D");

        textAndGraphics_Parse.textAndGraphics.LoadingEndAction = () =>
        {
            TopicContent.GetComponent<AuxiliaryScrollRect_2>().OnUpdateEnd();
        };
        textAndGraphics_Parse.OnStartInitCurText(_minVO.parse + "\n", urlTwo, _minVO.grade_id, _minVO.subject_id, "#2D2D2D");

    }

    /// <summary>
    /// Opening also shows the first child of each answer label. Closing hides the labels, the
    /// analysis heading and the loader but leaves those children active, so they are already on the
    /// next time the labels appear.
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

    /// <summary>
    /// Any rightAndWrong other than -1 counts as already answered and only reports an error.
    /// Otherwise letters are appended in togAnswerItems order. With rows named ..._A to ..._D and A
    /// and C selected, playerAnswers becomes "AC": a correctAnswer of "AC" reports 1, while "CA" or
    /// "A" reports 0.
    /// </summary>
    public override void OnSubmitAnswers()
    {
        if (rightAndWrong != -1)
        {
            if (CompleteCurrentTopicErrorAction != null)
                CompleteCurrentTopicErrorAction("答案不可以重复提交喔...");
            return;
        }
        for (int i = 0; i < togAnswerItems.Count; i++)
        {
            Transform answerItem = togAnswerItems[i];
            // Selection is detected by comparing the row background with colorYellow as a Color,
            // alpha included.
            if (answerItem.GetComponent<Image>().color == UnityAndroidCommunicationDemo.Instance.colorYellow)
            {
                // The letter is the text after the first underscore of the row name; a name
                // without an underscore throws here.
                string[] data = answerItem.name.Split('_');
                playerAnswers += data[1];
            }

        }
        if (playerAnswers == null || playerAnswers.Length == 0)
        {
            if (CompleteCurrentTopicErrorAction != null)
                CompleteCurrentTopicErrorAction("请选择答案再提交...");
            return;
        }

        // Buttons are locked only once at least one option is chosen, so a submit with nothing
        // selected can be retried.
        for (int i = 0; i < togAnswerItems.Count; i++)
        {
            togAnswerItems[i].GetComponent<Button>().enabled = false;

        }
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

    /// <summary>
    /// Toggles one row by comparing the background's RGB hex, with alpha ignored, against
    /// colorYellow's. Yellow rows switch to colorBuld and any other colour switches to colorYellow.
    /// The same colour is copied to the image two levels down the first child, so the marker
    /// matches the background.
    /// </summary>
    private void SubmitCheck(Transform answerItem)
    {
        if (ColorUtility.ToHtmlStringRGB(answerItem.GetComponent<Image>().color).Contains(
                ColorUtility.ToHtmlStringRGB(UnityAndroidCommunicationDemo.Instance.colorYellow)))
        {
            answerItem.GetComponent<Image>().color = UnityAndroidCommunicationDemo.Instance.colorBuld;
            answerItem.GetChild(0).GetChild(0).GetComponent<Image>().color = UnityAndroidCommunicationDemo.Instance.colorBuld;
        }
        else
        {
            answerItem.GetComponent<Image>().color = UnityAndroidCommunicationDemo.Instance.colorYellow;
            answerItem.GetChild(0).GetChild(0).GetComponent<Image>().color = UnityAndroidCommunicationDemo.Instance.colorYellow;
        }
    }

    /// <summary>
    /// Shows the expected and given answers in the optional labels, then colours each row from
    /// correctAnswer alone, whatever the player picked. Rows whose letter occurs in it turn
    /// colorGreen and all others turn colorRed; for "BD", B and D go green and A and C red. A
    /// one-letter answer is matched against the whole string with the same result, and an empty
    /// correctAnswer leaves every row red.
    /// </summary>
    public override void SetRightAndWrong()
    {
        if (CorrectAnswerShow != null)
            CorrectAnswerShow.text = correctAnswer;

        if (MyAnswerShow != null)
            MyAnswerShow.text = playerAnswers;

        List<string> correctAnswerList = new List<string>();

        for (int i = 0; i < correctAnswer.Length; i++)
        {
            correctAnswerList.Add(correctAnswer[i].ToString());
        }
        if (correctAnswerList.Count == 1)
        {
            for (int i = 0; i < togAnswerItems.Count; i++)
            {
                Transform _item = togAnswerItems[i];
                if (_item.name.Split('_')[1] == correctAnswer)
                {
                    _item.GetComponent<Image>().color = UnityAndroidCommunicationDemo.Instance.colorGreen;
                    _item.GetChild(0).GetChild(0).GetComponent<Image>().color = UnityAndroidCommunicationDemo.Instance.colorGreen;
                }
                else
                {
                    _item.GetComponent<Image>().color = UnityAndroidCommunicationDemo.Instance.colorRed;
                    _item.GetChild(0).GetChild(0).GetComponent<Image>().color = UnityAndroidCommunicationDemo.Instance.colorRed;
                }
            }
        }
        else
        {
            for (int j = 0; j < togAnswerItems.Count; j++)
            {
                Transform _item = togAnswerItems[j];

                if (correctAnswerList.Contains(_item.name.Split('_')[1]))
                {
                    _item.GetComponent<Image>().color = UnityAndroidCommunicationDemo.Instance.colorGreen;
                    _item.GetChild(0).GetChild(0).GetComponent<Image>().color = UnityAndroidCommunicationDemo.Instance.colorGreen;
                }
                else
                {
                    _item.GetComponent<Image>().color = UnityAndroidCommunicationDemo.Instance.colorRed;
                    _item.GetChild(0).GetChild(0).GetComponent<Image>().color = UnityAndroidCommunicationDemo.Instance.colorRed;
                }
            }
        }
    }

    /// <summary>
    /// An empty option string hides the row; null is not caught by this check. Otherwise the row's
    /// first-child loader renders the option text. When it finishes, it starts temTest and a layout
    /// rebuild of TopicContent, then refreshes the scroll helper.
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
                StartCoroutine(temTest(item, textManage.transform));
                StartCoroutine(Singleton_My<UIManager>.Instance.UpdateLayout(TopicContent.GetComponent<RectTransform>()));
                TopicContent.GetComponent<AuxiliaryScrollRect_2>().OnUpdateEnd();
            };
            // Text containing "2#" is passed unchanged; any other text gets a trailing newline.
            if (data.Contains("2#"))
            {
                textManage.OnStartInitCurText(data, urlTwo, _minVO.grade_id, _minVO.subject_id, "#2D2D2D");
            }
            else
            {
                textManage.OnStartInitCurText(data+"\n", urlTwo, _minVO.grade_id, _minVO.subject_id, "#2D2D2D");
            }
        }


    }

    /// <summary>
    /// Waits two end-of-frame points so the option text has its final height. It then raises the
    /// parent GridLayoutGroup's cell height to text height plus 16 when that exceeds the current
    /// cell: a 100 cell and 120 text give 136, while 90 text changes nothing. Cells never shrink,
    /// and because cellSize is shared, the tallest option sets every row's height.
    /// </summary>
    IEnumerator temTest(Transform item, Transform textManage)
    {
        yield return new WaitForEndOfFrame();
        yield return new WaitForEndOfFrame();

        float width = item.parent.GetComponent<GridLayoutGroup>().cellSize.x;
        float hight = textManage.GetComponent<RectTransform>().sizeDelta.y;

        if (hight+16 > item.parent.GetComponent<GridLayoutGroup>().cellSize.y)
        {
            item.parent.GetComponent<GridLayoutGroup>().cellSize = new Vector2(width, hight+16);
        }
    }
}
