/*
 * A multiple-choice question view with up to four options. Awake finds the child UI nodes and
 * makes each option button call SubmitCheck. InitData stores the question, fills or hides the
 * option slots, then OnLoadWebView starts loading the title, analysis and parse rich text.
 * Clicking an option highlights it and stores its name suffix in playerAnswers. OnSubmitAnswers
 * checks that suffix, reports it through CompleteCurrentTopicAction, stops the per-second timer
 * and locks the buttons. SetRightAndWrong later colours the options by comparing each suffix with
 * the correct answer.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 选择题
/// </summary>
public class DoTheTitle_ChoiceTopic_fang : NewTopicTypeBase
{
    /// <summary>
    /// 当前选择答案
    /// </summary>
    private string choiceAnswer = "";
    /// <summary>
    /// 正确答案
    /// </summary>
    private string correctAnswer = "";

    /// <summary>
    /// 提交答案委托
    /// </summary>
    public System.Action<string, string> SubmitCheckAction;


    /// <summary>
    /// InitData reads indexes 0 to 3, so this array needs at least four entries. Each entry needs a
    /// Button, an Image, and an Image on its child 0 / child 0, because the colouring code reads
    /// both.
    /// </summary>
    public Transform[] togAnswerItems;
    /// <summary>
    /// These are the two Text children of MyAnswerShow that SetRightAndWrong fills with the correct
    /// answer and the player's answer.
    /// </summary>
    private Text _TexZhenQueDaAn, _TexMyDaAn;

    private string url_M = "";
    /// <summary>
    /// Both URLs are stored, but only url_Img is passed on as the image URL to every
    /// OnStartInitCurText call.
    /// </summary>
    private string url_Img = "";


    private void Awake()
    {
        // The child paths below are fixed names, and a missing node fails at the GetComponent call
        // that follows it.
        TopicContent = transform.Find("TopicContent");

        textAndGraphics_Title = TopicContent.Find("LinkImageTextTitle").GetComponent<TextAndGraphicManage>();

        txtAnalysis = TopicContent.Find("txtAnalysis").gameObject;
        textAndGraphics_Analysis = TopicContent.Find("LinkImageTextAnalysis").GetComponent<TextAndGraphicManage>();

        txtParse = TopicContent.Find("txtParse").gameObject;
        textAndGraphics_Parse = TopicContent.Find("LinkImageTextParse").GetComponent<TextAndGraphicManage>();

        MyAnswerShow = TopicContent.Find("MyAnswerShow").GetComponent<Text>();

        _TexZhenQueDaAn = MyAnswerShow.transform.Find("TexZhenQueDaAn").GetComponent<Text>();
        _TexMyDaAn = MyAnswerShow.transform.Find("TexMyDaAn").GetComponent<Text>();
        // answerItem is declared inside the loop, so each lambda captures its own option.
        // Capturing togAnswerItems[i] directly would share i, which ends equal to Length.
        for (int i = 0; i < togAnswerItems.Length; i++)
        {
            Transform answerItem = togAnswerItems[i];
            AddButtonClickListener(answerItem.GetComponent<Button>(),
                () =>
                {
                    SubmitCheck(answerItem);
                });
        }
    }

    /// <summary>
    /// 接收到题目数据
    /// </summary>
    /// <param name="realPKVO"></param>
    public void InitData(TopicVO realPKVO,string url_M,string url_Img)
    {
        ID = realPKVO.id;
        correctAnswer = realPKVO.answer;
        topicVO = realPKVO;
        this.url_M = url_M;
        this.url_Img = url_Img;
        // Options are mapped to slots by fixed position (a to slot 0 through d to slot 3), and an
        // empty option string hides its slot.
        InitAnswerData(togAnswerItems[0], realPKVO.option_a, url_M, url_Img);
        InitAnswerData(togAnswerItems[1], realPKVO.option_b, url_M, url_Img);
        InitAnswerData(togAnswerItems[2], realPKVO.option_c, url_M, url_Img);
        InitAnswerData(togAnswerItems[3], realPKVO.option_d, url_M, url_Img);
        // topicVO must already be assigned here, because OnLoadWebView reads its title, analysis,
        // parse, grade_id and subject_id.
        OnLoadWebView();
    }

    public void OnLoadWebView()
    {
        // Each load-end callback is assigned before its load starts. Each one refreshes the scroll
        // rect, because the loaded text changes the content height.
        textAndGraphics_Title.textAndGraphics.LoadingEndAction = () =>
        {
            TopicContent.GetComponent<AuxiliaryScrollRect_2>().OnUpdateEnd();
        };
        textAndGraphics_Title.OnStartInitCurText(topicVO.title, url_Img, topicVO.grade_id, topicVO.subject_id);

        // Analysis and parse load while active and are hidden only in their load-end callbacks.
        // Showing them afterwards needs OpenAnalysis(true) or OpenExplain(true).
        textAndGraphics_Analysis.textAndGraphics.LoadingEndAction = () =>
        {
            OpenAnalysis(false);
            TopicContent.GetComponent<AuxiliaryScrollRect_2>().OnUpdateEnd();
        };
        textAndGraphics_Analysis.OnStartInitCurText(topicVO.analysis + "\n", url_Img, topicVO.grade_id, topicVO.subject_id);


        textAndGraphics_Parse.textAndGraphics.LoadingEndAction = () =>
        {
            OpenExplain(false);
            TopicContent.GetComponent<AuxiliaryScrollRect_2>().OnUpdateEnd();
        };

        textAndGraphics_Parse.OnStartInitCurText(topicVO.parse + "\n", url_Img, topicVO.grade_id, topicVO.subject_id);
    }


    /// <summary>
    /// 是否显示解析
    /// </summary>
    public override void OpenAnalysis(bool isOpen, int type = 0)
    {
        // The correct-answer and my-answer display is shown and hidden together with the analysis,
        // not with the parse.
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
        // rightAndWrong stays -1 until the answer is judged. Any other value means the answer was
        // already submitted, so a notice is shown instead.
        if (rightAndWrong != -1)
        {
            GameStart.OpenCommonConfirm("", "答案不可以重复提交喔..");
            return;
        }
        // playerAnswers is set only by SubmitCheck, so an empty value means no option has been
        // clicked yet.
        if (playerAnswers == null || playerAnswers == "")
        {
            GameStart.OpenCommonConfirm("", "请选择答案再提交..");
            return;
        }
        if (CompleteCurrentTopicAction != null)
            CompleteCurrentTopicAction.Invoke(topicVO.id, playerAnswers);
       

        // Clearing the flag ends the timer loop at its next check, and StopCoroutine ends it right
        // away. Clearing the handle prevents a second stop.
        isStartComputation = false;
        if (startTimeCoroutine != null)
        {
            StopCoroutine(startTimeCoroutine);
            startTimeCoroutine = null;
        }

        // Disabling each Button component stops later clicks from changing playerAnswers after
        // submission.
        for (int i = 0; i < togAnswerItems.Length; i++)
        {
            togAnswerItems[i].GetComponent<Button>().enabled = false;
        }


    }

    private void SubmitCheck(Transform answerItem)
    {
        //重置选项颜色
        for (int i = 0; i < togAnswerItems.Length; i++)
        {
            Transform item = togAnswerItems[i];

            // Every option is reset to the default colour first, so only the clicked option ends
            // up highlighted.
            item.GetComponent<Image>().color = MonoSingleton<UnityAndroidCommunicationDemo>.Instance.colorBuld;
            item.GetChild(0).GetChild(0).GetComponent<Image>().color = MonoSingleton<UnityAndroidCommunicationDemo>.Instance.colorBuld;
        }
        //选中的颜色设置
        answerItem.GetComponent<Image>().color = MonoSingleton<UnityAndroidCommunicationDemo>.Instance.colorYellow;
        answerItem.GetChild(0).GetChild(0).GetComponent<Image>().color = MonoSingleton<UnityAndroidCommunicationDemo>.Instance.colorYellow;

        // The answer is the text after the first '_' in the option's GameObject name; for example
        // "Item_B" gives "B". A name without '_' throws IndexOutOfRangeException.
        string playerAnswer = answerItem.name.Split('_')[1];

        playerAnswers = playerAnswer;
    }

    public override void SetRightAndWrong()
    {
        //设置正确答案...
        _TexZhenQueDaAn.text = correctAnswer;
        // Each option falls into one of three cases: correct is green, chosen but wrong is red,
        // and every other option is the default colour.
        _TexMyDaAn.text = playerAnswers;

        for (int i = 0; i < togAnswerItems.Length; i++)
        {
            Transform Item = togAnswerItems[i];
            // The same name-suffix rule as SubmitCheck is used, so option names must match the
            // format of correctAnswer exactly.
            string ItemName = Item.name.Split('_')[1];

            if (ItemName == correctAnswer)
            {
                //显示正确答案颜色
                Item.GetComponent<Image>().color = MonoSingleton<UnityAndroidCommunicationDemo>.Instance.colorGreen;
                Item.GetChild(0).GetChild(0).GetComponent<Image>().color = MonoSingleton<UnityAndroidCommunicationDemo>.Instance.colorGreen;
            }
            else
            {
                //如果不是正确答案
                Image ItemImage = Item.GetComponent<Image>();
                Image ItemTextImage = Item.GetChild(0).GetChild(0).GetComponent<Image>();


                // This is reached only for options that are not the correct one, so a match here
                // means the player chose wrongly.
                if (ItemName == playerAnswers)
                {
                    ////如果是玩家选择的错误答案
                    ItemImage.color = MonoSingleton<UnityAndroidCommunicationDemo>.Instance.colorRed;
                    ItemTextImage.color = MonoSingleton<UnityAndroidCommunicationDemo>.Instance.colorRed;

                }
                else
                {
                    // 不是玩家选择的
                    ItemImage.color = MonoSingleton<UnityAndroidCommunicationDemo>.Instance.colorBuld;
                    ItemTextImage.color = MonoSingleton<UnityAndroidCommunicationDemo>.Instance.colorBuld;

                }
            }
        }
    }

    private void InitAnswerData(Transform item, string data, string urlOne, string urlTwo)
    {
        // Only an exact empty string hides the slot. A null option would reach data.Contains and
        // throw.
        if (data == "")
        {
            //没有选项的
            item.gameObject.SetActive(false);
        }
        else
        {
            item.gameObject.SetActive(true);

            TextAndGraphicManage textManage = item.GetChild(0).GetComponent<TextAndGraphicManage>();

            textManage.textAndGraphics.textType = 1;
            //超文本显示完成
            textManage.textAndGraphics.LoadingEndAction = () =>
            {
                // After the option text has rendered, temTest may enlarge the grid cell, and the
                // layout of TopicContent is rebuilt so the scroll area matches.
                StartCoroutine(temTest(item, textManage.transform));
                StartCoroutine(Singleton_My<UIManager>.Instance.UpdateLayout(TopicContent.GetComponent<RectTransform>()));

                //更新适配
                TopicContent.GetComponent<AuxiliaryScrollRect_2>().OnUpdateEnd();
            };

            // Data containing "2#" is passed through unchanged. Any other data gets a trailing
            // newline, in the same way as the analysis and parse text.
            if (data.Contains("2#"))
            {
                //如果包含， 本身已经加好了换行
                textManage.OnStartInitCurText(data, urlTwo, topicVO.grade_id, topicVO.subject_id);

            }
            else
            {
                //自个添加一个换行
                textManage.OnStartInitCurText(data + "\n", urlTwo, topicVO.grade_id, topicVO.subject_id);

            }
        }
    }

    private System.Collections.IEnumerator temTest(Transform item, Transform textManage)
    {
        // Two end-of-frame waits let layout finish before the text's sizeDelta is read.
        yield return new WaitForEndOfFrame();
        yield return new WaitForEndOfFrame();
        float x = item.parent.GetComponent<GridLayoutGroup>().cellSize.x;
        float y = textManage.GetComponent<RectTransform>().sizeDelta.y;

        // cellSize is shared by every cell in the grid, so the tallest option sets the height for
        // all of them. It only grows: with a cell height of 100 and text 110 tall, the cell
        // becomes 126; text 80 tall leaves it at 100.
        if (y + 16 > item.parent.GetComponent<GridLayoutGroup>().cellSize.y)
        {
            //修改GridLayout
            item.parent.GetComponent<GridLayoutGroup>().cellSize = new Vector2(x, y + 16);
        }
    }

    /// <summary>
    /// 已经开始计时了
    /// </summary>
    public override void startTiming()
    {
        // isPromptTimeout is set after the coroutine starts, which works because the loop first
        // reads it only after a one-second wait.
        startTimeCoroutine = StartCoroutine(LongComputationTime());
        isPromptTimeout = true;
    }


    private System.Collections.IEnumerator LongComputationTime()
    {
        // isStartComputation starts true and is only cleared on submit, so a timer started after
        // submission exits without ticking.
        while (isStartComputation)
        {
            yield return new WaitForSeconds(1);
            //计时
            TimerAction(++doTopicTime);
            // The spoken hint is given at most once per startTiming call, because it clears
            // isPromptTimeout afterwards.
            if (isPromptTimeout)
            {
                // With && binding tighter than ||, this means doTopicTime >= 120 and topicSetting
                // is -1 or 3. For example, at the 120th tick with topicSetting 3 the hint plays,
                // while with topicSetting 0 it never plays.
                if ((doTopicTime >= 120 && topicSetting == -1 || doTopicTime >= 120 && topicSetting == 3))
                {
                    MonoSingleton<TtsDemo>.Instance.OnClickSynthesisButton("同学，你对当前的知识点掌握还够喔，建议您待会退出做题的时候先观看这个知识点的视频进行学习呢", 0);
                    MonoSingleton<TestGirl>.Instance.OnPlayAnimation("上课讲话");

                    // The talking animation is stopped when speech playback ends. This replaces
                    // any earlier playEndAction on the shared TtsDemo.
                    MonoSingleton<TtsDemo>.Instance.playEndAction = () =>
                    {
                        MonoSingleton<TestGirl>.Instance.StopAnimation();
                    };
                    isPromptTimeout = false;
                }
            }
        }
    }

    /// <summary>
    /// This stays false until startTiming enables the one-time hint.
    /// </summary>
    private bool isPromptTimeout = false;
    /// <summary>
    /// 时间暂停
    /// </summary>
    private bool isStartComputation = true;

}
