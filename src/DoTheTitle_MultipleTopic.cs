/*
 * Drives one multiple-answer question: it shows the title, up to four options, the analysis and
 * the parse as rich text, lets the player toggle options by colour, times the attempt and grades
 * it. InitData either prepares a live attempt or, for a report, fills in the stored answer and
 * time and colours the options at once. During an attempt, clicks toggle option colours and
 * startTiming counts seconds. OnSubmitAnswers then reads the yellow options as the answer, stops
 * the timer, locks the options and reports 1 or 0 through CheckTheAnswersBackAction. Option
 * colours are the only record of the selection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class DoTheTitle_MultipleTopic : NewTopicTypeBase
{

    public Action<string, string> SubmitCheckAction;

    private string choiceAnswer = "";//玩家选择的答案
    private string correctAnswer = "";//正确答案

    private string url_M = "";
    private string url_Img = "";


    /// <summary>
    /// Keeps the timing coroutine looping. OnSubmitAnswers clears it and nothing here sets it back
    /// to true, so timing runs once per instance.
    /// </summary>
    private bool isStartComputation = true;//是否开始用时统计

    /// <summary>
    /// Option entries assigned in the Inspector. Each name needs an underscore before the option
    /// letter, because grading takes the second underscore-separated segment, so an entry named
    /// Answer_B stands for B.
    /// </summary>
    public List<Transform> togAnswerItems;

    private Button btnNextQuestion;

    private TestPaperTopicVO _minVO;

    /// <summary>
    /// The optional answer, correct-answer and time texts start with their first child hidden;
    /// OpenOther shows those children when it opens the texts.
    /// </summary>
    private void Awake()
    {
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
        if (TopicContent.Find("TimeOfUse") != null)
        {
            TimeOfUse = TopicContent.Find("TimeOfUse").GetComponent<Text>();
            TimeOfUse.transform.GetChild(0).gameObject.SetActive(false);
        };

        txtAnalysis = TopicContent.Find("txtAnalysis").gameObject;
        txtAnalysis.gameObject.SetActive(false);
        txtParse = TopicContent.Find("txtParse").gameObject;
        txtParse.gameObject.SetActive(false);

        // A local copy of the item is captured because the lambda would otherwise share the loop
        // variable i. That variable ends at Count, so every listener would read past the list.
        for (int i = 0; i < togAnswerItems.Count; i++)
        {
            Transform answerItem = togAnswerItems[i];
            togAnswerItems[i].GetComponent<Button>().onClick.AddListener(() =>
            {
                SubmitCheck(answerItem);
            });
        }

        if (TimeOfUse != null)
        {
            TimeOfUse.gameObject.SetActive(false);
        }
    }
    /// <summary>
    /// 初始化数据呀
    /// </summary>
    /// <param name="realPKVO"></param>
    /// <param name="url_M"></param>
    /// <param name="url_Img"></param>
    /// <param name="typeReport">0 做题   1 错题</param>
    public void InitData(TopicVO realPKVO, string url_M, string url_Img, int typeReport = 0)
    {
        // ID, correctAnswer and topicVO are set before any loading, because the load methods and
        // SetRightAndWrong read them.
        ID = realPKVO.id;
        correctAnswer = realPKVO.answer;
        topicVO = realPKVO;

        this.url_M = url_M;
        this.url_Img = url_Img;
        // Report mode takes the stored answer and the time in seconds, which int.Parse throws on
        // if the text is not an integer. It then locks the option buttons before colouring.
        if (typeReport == 1)
        {
            playerAnswers = realPKVO.user_answer;
            doTopicTime = int.Parse(realPKVO.taking);
            // Options a to d go into the first four entries, so togAnswerItems needs at least
            // four; an empty option string hides its entry.
            InitAnswerData(togAnswerItems[0], realPKVO.option_a, url_M, url_Img);
            InitAnswerData(togAnswerItems[1], realPKVO.option_b, url_M, url_Img);
            InitAnswerData(togAnswerItems[2], realPKVO.option_c, url_M, url_Img);
            InitAnswerData(togAnswerItems[3], realPKVO.option_d, url_M, url_Img);

            for (int i = 0; i < togAnswerItems.Count; i++)
            {
                togAnswerItems[i].GetComponent<Button>().enabled = false;
            };
            OnLoadWebView_Report();

            SetRightAndWrong();
        }
        else
        {
            InitAnswerData(togAnswerItems[0], realPKVO.option_a, url_M, url_Img);
            InitAnswerData(togAnswerItems[1], realPKVO.option_b, url_M, url_Img);
            InitAnswerData(togAnswerItems[2], realPKVO.option_c, url_M, url_Img);
            InitAnswerData(togAnswerItems[3], realPKVO.option_d, url_M, url_Img);

            OnLoadWebView();
        }
    }

    public void OnLoadWebView()
    {
        // Each text block refreshes the scroll helper when its content finishes loading, so the
        // scroll area is updated once the content is in place.
        textAndGraphics_Title.textAndGraphics.LoadingEndAction = () =>
        {
            TopicContent.GetComponent<AuxiliaryScrollRect_2>().OnUpdateEnd();
        };
        textAndGraphics_Title.OnStartInitCurText("【单选题】" + topicVO.title, url_Img, topicVO.grade_id, topicVO.subject_id);

        // A null or empty analysis is hidden at once. A non-empty one loads and then hides itself,
        // so during an attempt analysis and parse stay hidden.
        if (topicVO.analysis == null || topicVO.analysis == "")
        {
            OpenAnalysis(false);
        }
        else
        {
            textAndGraphics_Analysis.textAndGraphics.LoadingEndAction = () =>
            {
                OpenAnalysis(false);
                TopicContent.GetComponent<AuxiliaryScrollRect_2>().OnUpdateEnd();
            };
            textAndGraphics_Analysis.OnStartInitCurText(topicVO.analysis + "\n", url_Img, topicVO.grade_id, topicVO.subject_id);
        }

        if (topicVO.parse == null || topicVO.parse == "")
        {
            OpenExplain(false);
        }
        else
        {
            textAndGraphics_Parse.textAndGraphics.LoadingEndAction = () =>
            {
                OpenExplain(false);
                TopicContent.GetComponent<AuxiliaryScrollRect_2>().OnUpdateEnd();
            };
            textAndGraphics_Parse.OnStartInitCurText(topicVO.parse + "\n", url_Img, topicVO.grade_id, topicVO.subject_id);
        }

        // Hides the correct-answer, my-answer and time texts while the question is being answered.
        OpenOther(false);
    }
    /// <summary>
    /// Unlike OnLoadWebView, loaded analysis and parse are left visible and OpenOther(true) shows
    /// the answer and time texts, so a report displays everything.
    /// </summary>
    public void OnLoadWebView_Report()
    {
        textAndGraphics_Title.textAndGraphics.LoadingEndAction = () =>
        {
            TopicContent.GetComponent<AuxiliaryScrollRect_2>().OnUpdateEnd();
        };
        textAndGraphics_Title.OnStartInitCurText("【单选题】" + topicVO.title, url_Img, topicVO.grade_id, topicVO.subject_id);

        if (topicVO.analysis == null || topicVO.analysis == "")
        {
            OpenAnalysis(false);
        }
        else
        {
            textAndGraphics_Analysis.textAndGraphics.LoadingEndAction = () =>
            {
                TopicContent.GetComponent<AuxiliaryScrollRect_2>().OnUpdateEnd();
            };
            textAndGraphics_Analysis.OnStartInitCurText(topicVO.analysis + "\n", url_Img, topicVO.grade_id, topicVO.subject_id);
        }

        if (topicVO.parse == null || topicVO.parse == "")
        {
            OpenExplain(false);
        }
        else
        {
            textAndGraphics_Parse.textAndGraphics.LoadingEndAction = () =>
            {
                TopicContent.GetComponent<AuxiliaryScrollRect_2>().OnUpdateEnd();
            };
            textAndGraphics_Parse.OnStartInitCurText(topicVO.parse + "\n", url_Img, topicVO.grade_id, topicVO.subject_id);
        }

        OpenOther(true);
    }

    /// <summary>
    /// Opening also shows the first child of each text, which Awake hid; closing leaves those
    /// children as they are. Types 4 and 11 leave the time text's active state unchanged whichever
    /// way isOpen goes.
    /// </summary>
    public override void OpenOther(bool isOpen, int type = 0)
    {
        if (isOpen)
        {
            if (CorrectAnswerShow != null)
                CorrectAnswerShow.transform.GetChild(0).gameObject.SetActive(true);
            if (MyAnswerShow != null)
                MyAnswerShow.transform.GetChild(0).gameObject.SetActive(true);
            if (TimeOfUse != null)
                TimeOfUse.transform.GetChild(0).gameObject.SetActive(true);
        }
        if (CorrectAnswerShow != null)
        {
            CorrectAnswerShow.gameObject.SetActive(isOpen);
        };
        if (MyAnswerShow != null)
        {
            MyAnswerShow.gameObject.SetActive(isOpen);
        };
        if (TimeOfUse != null && type != 4 && type != 11)
        {
            TimeOfUse.gameObject.SetActive(isOpen);
        };
    }
    public override void OpenAnalysis(bool isOpen, int type = 0)
    {
        txtAnalysis.SetActive(isOpen);
        textAndGraphics_Analysis.gameObject.SetActive(isOpen);
    }
    public override void OpenExplain(bool isOpen)
    {
        txtParse.SetActive(isOpen);
        textAndGraphics_Parse.gameObject.SetActive(isOpen);
    }

    private void SubmitCheck(Transform answerItem)
    {
        // Colours are compared as RGB hex strings, so alpha is ignored. A yellow item turns
        // colorBuld and any other colour turns yellow, on both the item's Image and its
        // grandchild's Image.
        if (ColorUtility.ToHtmlStringRGB(answerItem.GetComponent<Image>().color).Contains(ColorUtility.ToHtmlStringRGB(MonoSingleton<UnityAndroidCommunicationDemo>.Instance.colorYellow)))
        {
            answerItem.GetComponent<Image>().color = MonoSingleton<UnityAndroidCommunicationDemo>.Instance.colorBuld;
            answerItem.GetChild(0).GetChild(0).GetComponent<Image>().color = MonoSingleton<UnityAndroidCommunicationDemo>.Instance.colorBuld;
        }
        else
        {
            answerItem.GetComponent<Image>().color = MonoSingleton<UnityAndroidCommunicationDemo>.Instance.colorYellow;
            answerItem.GetChild(0).GetChild(0).GetComponent<Image>().color = MonoSingleton<UnityAndroidCommunicationDemo>.Instance.colorYellow;
        }
    }

    /// <summary>
    /// 正式提交
    /// </summary>
    public override void OnSubmitAnswers()
    {
        // A rightAndWrong other than -1 means a result is already recorded, so a second submit
        // only reports an error.
        if (rightAndWrong != -1)
        {
            if (CompleteCurrentTopicErrorAction != null)
            {
                CompleteCurrentTopicErrorAction("答案不可以重复提交喔...");
            };
            return;
        }
        // Unlike SubmitCheck, this compares whole Color values, alpha included. Letters of yellow
        // items are appended to playerAnswers in list order, so with B and D selected the answer
        // reads BD. It must equal correctAnswer character for character, so DB would count as
        // wrong.
        for (int i = 0; i < togAnswerItems.Count; i++)
        {
            Transform answerItem = togAnswerItems[i];
            if (answerItem.GetComponent<Image>().color == MonoSingleton<UnityAndroidCommunicationDemo>.Instance.colorYellow)
            {
                string str = answerItem.name.Split('_')[1];

                playerAnswers += str;
            }
        }

        // With nothing selected the method returns before stopping the timer, so the attempt can
        // continue.
        if (playerAnswers == null || playerAnswers.Length == 0)
        {
            if (CompleteCurrentTopicErrorAction != null)
            {
                CompleteCurrentTopicErrorAction("请选择答案再提交...");
            };
            return;
        }


        // Clearing the flag and stopping the coroutine both halt timing, leaving doTopicTime at
        // the time spent.
        isStartComputation = false;
        if (startTimeCoroutine != null)
        {
            StopCoroutine(startTimeCoroutine);
            startTimeCoroutine = null;
        }


        // Disabling the buttons freezes the selection, so colours can no longer change after
        // submission.
        for (int i = 0; i < togAnswerItems.Count; i++)
        {
            togAnswerItems[i].GetComponent<Button>().enabled = false;
        };


        if (correctAnswer == playerAnswers)
        {
            if (CheckTheAnswersBackAction != null)
            {
                CheckTheAnswersBackAction(1);
            };
        }
        else
        {
            if (CheckTheAnswersBackAction != null)
            {
                CheckTheAnswersBackAction(0);
            };
        }
    }

    /// <summary>
    /// Fills the result texts, then colours options green for correct letters and red otherwise.
    /// </summary>
    public override void SetRightAndWrong()
    {
        if (CorrectAnswerShow != null)
        {
            CorrectAnswerShow.text = correctAnswer;
        };
        if (MyAnswerShow != null)
        {
            MyAnswerShow.text = playerAnswers;
        };
        if (TimeOfUse != null)
        {
            TimeOfUse.text = GameTool.TimerToTextStr(doTopicTime);
        };

        List<string> answers = new List<string>();
        for (int i = 0; i < correctAnswer.Length; i++)
        {
            answers.Add(correctAnswer[i].ToString());
        }
        // A single-letter answer is compared with each item's letter as a whole string: for C, the
        // C item turns green and the rest turn red.
        if (answers.Count == 1)
        {
            for (int i = 0; i < togAnswerItems.Count; i++)
            {
                Transform answerItem = togAnswerItems[i];
                if (answerItem.name.Split('_')[1] == correctAnswer)
                {
                    answerItem.GetComponent<Image>().color = MonoSingleton<UnityAndroidCommunicationDemo>.Instance.colorGreen;
                    answerItem.GetChild(0).GetChild(0).GetComponent<Image>().color = MonoSingleton<UnityAndroidCommunicationDemo>.Instance.colorGreen;
                }
                else
                {
                    answerItem.GetComponent<Image>().color = MonoSingleton<UnityAndroidCommunicationDemo>.Instance.colorRed;
                    answerItem.GetChild(0).GetChild(0).GetComponent<Image>().color = MonoSingleton<UnityAndroidCommunicationDemo>.Instance.colorRed;
                }
            }
        }
        else
        {
            // For several letters, each letter is found by scanning the list. Items passed before
            // the match turn red, and the match turns green and is removed from togAnswerItems, so
            // later scans and the final loop skip it. For AC over A, B, C, D: A turns green and is
            // removed, then B turns red and C turns green and is removed, and the final loop
            // reddens B and D.
            for (int i = 0; i < answers.Count; i++)
            {
                for (int j = 0; j < togAnswerItems.Count; j++)
                {
                    Transform answerItem = togAnswerItems[j];
                    if (answerItem.name.Split('_')[1] == answers[i])
                    {
                        answerItem.GetComponent<Image>().color = MonoSingleton<UnityAndroidCommunicationDemo>.Instance.colorGreen;
                        answerItem.GetChild(0).GetChild(0).GetComponent<Image>().color = MonoSingleton<UnityAndroidCommunicationDemo>.Instance.colorGreen;
                        togAnswerItems.Remove(answerItem);
                        break;
                    }
                    else
                    {
                        answerItem.GetComponent<Image>().color = MonoSingleton<UnityAndroidCommunicationDemo>.Instance.colorRed;
                        answerItem.GetChild(0).GetChild(0).GetComponent<Image>().color = MonoSingleton<UnityAndroidCommunicationDemo>.Instance.colorRed;
                    }
                }
            }
            // Matched items have been removed, so every item still in the list is not a correct
            // option and turns red.
            for (int j = 0; j < togAnswerItems.Count; j++)
            {
                Transform answerItem = togAnswerItems[j];
                answerItem.GetComponent<Image>().color = MonoSingleton<UnityAndroidCommunicationDemo>.Instance.colorRed;
                answerItem.GetChild(0).GetChild(0).GetComponent<Image>().color = MonoSingleton<UnityAndroidCommunicationDemo>.Instance.colorRed;
            }
        }
    }

    private void InitAnswerData(Transform item, string data, string urlOne, string urlTwo)
    {
        // Only an exact empty string hides the option; any other value, such as a single space, is
        // shown and loaded.
        if (data == "")
        {
            item.gameObject.SetActive(false);
        }
        else
        {
            item.gameObject.SetActive(true);
            TextAndGraphicManage textManage = item.GetChild(0).GetComponent<TextAndGraphicManage>();
            textManage.textAndGraphics.textType = 1;
            // After the option text loads, the grid cell height grows to the text's height if that
            // is larger and never shrinks, while the width is kept. With cells 80 high, a 120-high
            // option makes every cell 120 high; the layout rebuild and scroll refresh follow.
            textManage.textAndGraphics.LoadingEndAction = () =>
            {
                float cellSize = item.parent.GetComponent<GridLayoutGroup>().cellSize.x;

                float y = textManage.GetComponent<RectTransform>().sizeDelta.y;
                if (y > item.parent.GetComponent<GridLayoutGroup>().cellSize.y)
                {
                    item.parent.GetComponent<GridLayoutGroup>().cellSize = new Vector2(cellSize, y);
                }
                StartCoroutine(Singleton_My<UIManager>.Instance.UpdateLayout(TopicContent.GetComponent<RectTransform>()));
                TopicContent.GetComponent<AuxiliaryScrollRect_2>().OnUpdateEnd();
            };
            // Text containing 2# is passed as it is, and all other text gets a trailing newline,
            // as analysis and parse do.
            if (data.Contains("2#"))
                textManage.OnStartInitCurText(data, urlTwo, topicVO.grade_id, topicVO.subject_id);
            else
                textManage.OnStartInitCurText(data + "\n", urlTwo, topicVO.grade_id, topicVO.subject_id);
        }
    }

    /// <summary>
    /// Keeps the coroutine handle so OnSubmitAnswers can stop it, and arms the one-time slow-answer
    /// prompt.
    /// </summary>
    public override void startTiming()
    {
        startTimeCoroutine = StartCoroutine(LongComputationTime());
        isPromptTimeout = true;
    }
    private bool isPromptTimeout = false;//是否提示耗时
    IEnumerator LongComputationTime()
    {
        // Every second adds one to doTopicTime and passes it to TimerAction. The loop exits when
        // isStartComputation turns false, which OnSubmitAnswers does alongside stopping the
        // coroutine.
        while (isStartComputation)
        {
            yield return new WaitForSeconds(1f);
            doTopicTime++;
            TimerAction(doTopicTime);
            if (isPromptTimeout)
            {
                // At 120 seconds or more, and only when topicSetting is -1 or 3, a spoken prompt
                // plays with the talking animation. Clearing isPromptTimeout makes it play once
                // per startTiming.
                if ((doTopicTime >= 120 && topicSetting == -1) || (doTopicTime >= 120 && topicSetting == 3))
                {
                    MonoSingleton<TtsDemo>.Instance.OnClickSynthesisButton("同学，你对当前的知识点掌握还够喔，建议您待会退出做题的时候先观看这个知识点的视频进行学习呢", 0);
                    MonoSingleton<TestGirl>.Instance.OnPlayAnimation("上课讲话");
                    MonoSingleton<TtsDemo>.Instance.playEndAction = () =>
                    {
                        MonoSingleton<TestGirl>.Instance.StopAnimation();
                    };
                    isPromptTimeout = false;
                }
            }
        };
    }
}
