/*
 * Drives a true/false question. The player picks one of the buttons in togAnswerItems; the part of
 * its name after the first '_' becomes playerAnswers. OnSubmitAnswers compares that value with the
 * key as an exact string. InitData picks practice mode, which loads the texts and relies on
 * startTiming and a submit, or report mode (typeReport 1), which locks the buttons and shows the
 * recorded answer, the key, the time and button colours. The one-second timer coroutine and
 * OnSubmitAnswers share isStartComputation and startTimeCoroutine, and a submit stops both.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using System;

public class DoTheTitle_JudgeTopic : NewTopicTypeBase
{
    
    public System.Action<string, string> SubmitCheckAction;

    /// <summary>
    /// Key from the TopicVO, compared with playerAnswers. SetRightAndWrong shows an "A" key as
    /// correct and any other value as wrong.
    /// </summary>
    private string correctAnswer = "";

    private string url_M = "";
    private string url_Img = "";

    /// <summary>
    /// Answer buttons. Each name must contain '_' followed by the answer value, such as a name
    /// ending "_A", or the split in SubmitCheck and SetRightAndWrong throws an
    /// IndexOutOfRangeException.
    /// </summary>
    public Transform[] togAnswerItems;

    /// <summary>
    /// Keeps the timer loop running until OnSubmitAnswers clears it. No code here sets it back to
    /// true.
    /// </summary>
    private bool isStartComputation = true;

    /// <summary>
    /// Set by startTiming and cleared after the two-minute prompt, so the prompt plays at most once
    /// per start.
    /// </summary>
    private bool isPromptTimeout = false;

    /// <summary>
    /// 题目组件初始化
    /// </summary>
    private void Awake()
    {
        // The title, analysis and explanation blocks are looked up with no null checks. If any is
        // absent, the chained call throws.
        TopicContent = transform.Find("TopicContent");

        //获取题目组件 - 题目文字
        textAndGraphics_Title = TopicContent.Find("LinkImageTextTitle").GetComponent<TextAndGraphicManage>();

        //是否开启分析页面
        txtAnalysis = TopicContent.Find("txtAnalysis").gameObject;
        //获取题目组件 - 题目分析
        textAndGraphics_Analysis = TopicContent.Find("LinkImageTextAnalysis").GetComponent<TextAndGraphicManage>();

        //是否开启详解页面
        txtParse = TopicContent.Find("txtParse").gameObject;

        //获取题目组件 - 题目详解
        textAndGraphics_Parse = TopicContent.Find("LinkImageTextParse").GetComponent<TextAndGraphicManage>();

        // The answer, key and time displays are optional. Child 0 of each stays hidden until
        // OpenOther(true).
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
        }


        //是否开启分析页面
        txtAnalysis = TopicContent.Find("txtAnalysis").gameObject;
        txtAnalysis.gameObject.SetActive(false);

        //是否开启详解页面
        txtParse = TopicContent.Find("txtParse").gameObject;
        txtParse.gameObject.SetActive(false);


        for (int i = 0; i < togAnswerItems.Length; i++)
        {
            // The item is copied into a local so each closure keeps its own button. Capturing i
            // would give every closure the same shared loop variable.
            Transform answerItem = togAnswerItems[i];
            AddButtonClickListener(answerItem.GetComponent<Button>(), () =>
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
    /// 题目组件初始化
    /// </summary>
    /// <param name="realPKVO Content"></param>
    public void InitData(TopicVO realPKVO, string url_M,string url_Img, int typeReport = 0)
    {
        ID = realPKVO.id;
        correctAnswer = realPKVO.answer;

        topicVO = realPKVO;
        this.url_M = url_M;
        this.url_Img = url_Img;

        if (typeReport == 1)
        {
            // int.Parse throws a FormatException if taking is not an integer string.
            playerAnswers = realPKVO.user_answer;
            doTopicTime = int.Parse(realPKVO.taking);

            for (int i = 0; i < togAnswerItems.Length; i++)
            {
                // Report mode disables every Button component so the recorded choice can't be
                // changed.
                togAnswerItems[i].GetComponent<Button>().enabled = false;
            }

            OnLoadWebView_Report();
            // SetRightAndWrong runs after OnOtherWebView_Report's OpenOther(true), so the labels
            // it fills are already active.
            SetRightAndWrong();
        }
        else
        {
            OnLoadWebView();
        }
    }


    /// <summary>
    /// 文字加载
    /// </summary>
    public void OnLoadWebView()
    {
        textAndGraphics_Title.textAndGraphics.LoadingEndAction = () =>
        {

            TopicContent.GetComponent<AuxiliaryScrollRect_2>().OnUpdateEnd();
        };
        textAndGraphics_Title.OnStartInitCurText("【判断题】" + topicVO.title, url_Img, topicVO.grade_id, topicVO.subject_id, "#2D2D2D");

        //文字加载
        if (topicVO.analysis == null || topicVO.analysis == "")
        {
            // An empty analysis is hidden at once. A non-empty one is hidden only after its text
            // has loaded.
            OpenAnalysis(false ,0);
        }
        else
        {
            textAndGraphics_Analysis.textAndGraphics.LoadingEndAction = () => {

                OpenAnalysis(false ,0);
                TopicContent.GetComponent<AuxiliaryScrollRect_2>().OnUpdateEnd();
            };
            textAndGraphics_Analysis.OnStartInitCurText(topicVO.analysis + "\n", url_Img, topicVO.grade_id, topicVO.subject_id, "#2D2D2D");
        }


        //文字加载
        if (topicVO.parse == null || topicVO.parse == "")
        {
            OpenExplain(false);
        }
        else
        {
            textAndGraphics_Parse.textAndGraphics.LoadingEndAction = () => {
                OpenExplain(false);
                TopicContent.GetComponent<AuxiliaryScrollRect_2>().OnUpdateEnd();
            };
            textAndGraphics_Parse.OnStartInitCurText(topicVO.parse + "\n", url_Img, topicVO.grade_id, topicVO.subject_id, "#2D2D2D");
        }

        // Practice mode keeps the answer, key and time hidden.
        OpenOther(false ,0);

    }


    /// <summary>
    /// 文字加载
    /// </summary>
    public void OnLoadWebView_Report()
    {
        textAndGraphics_Title.textAndGraphics.LoadingEndAction = () =>
        {

            TopicContent.GetComponent<AuxiliaryScrollRect_2>().OnUpdateEnd();
        };

        textAndGraphics_Title.OnStartInitCurText("【判断题】" + topicVO.title, url_Img, topicVO.grade_id, topicVO.subject_id, "#2D2D2D");

        //文字加载
        if (topicVO.analysis == null || topicVO.analysis == "")
        {
            OpenAnalysis(false ,0);
        }
        else
        {
            // In report mode the loaded texts stay visible; these callbacks only update the scroll
            // area.
            textAndGraphics_Analysis.textAndGraphics.LoadingEndAction = () => {

                TopicContent.GetComponent<AuxiliaryScrollRect_2>().OnUpdateEnd();
            };
            textAndGraphics_Analysis.OnStartInitCurText(topicVO.analysis + "\n", url_Img, topicVO.grade_id, topicVO.subject_id, "#2D2D2D");
        }


        //文字加载
        if (topicVO.parse == null || topicVO.parse == "")
        {
            OpenExplain(false);
        }
        else
        {
            textAndGraphics_Parse.textAndGraphics.LoadingEndAction = () => {
                TopicContent.GetComponent<AuxiliaryScrollRect_2>().OnUpdateEnd();
            };
            textAndGraphics_Parse.OnStartInitCurText(topicVO.parse + "\n", url_Img, topicVO.grade_id, topicVO.subject_id, "#2D2D2D");
        }

        // Reveals the key, the answer and the time. The default type 0 lets TimeOfUse show.
        OpenOther(true);
    }


    /// <summary>
    /// 是否开启题目的其他
    /// </summary>
    /// <param name="isOpen"></param>
    public override void OpenOther(bool isOpen, int type = 0)
    {
        if (isOpen == true)
        {
            // Reveals child 0 of each display when opening. The texts themselves are set in
            // SetRightAndWrong.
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
        }
        if (MyAnswerShow != null)
        {
            MyAnswerShow.gameObject.SetActive(isOpen);
        }
        // Types 4 and 11 leave TimeOfUse untouched.
        if (TimeOfUse != null && type != 4 && type != 11)
        {
            TimeOfUse.gameObject.SetActive(isOpen);
        }
    }

    /// <summary>
    /// 是否开启分析
    /// </summary>
    /// <param name="isOpen"></param>
    public override void OpenAnalysis(bool isOpen, int type = 0)
    {
        txtAnalysis.SetActive(isOpen);
        textAndGraphics_Analysis.gameObject.SetActive(isOpen);
    }

    /// <summary>
    /// 是否开启解析
    /// </summary>
    /// <param name="isOpen"></param>
    public override void OpenExplain(bool isOpen)
    {
        txtParse.SetActive(isOpen);
        textAndGraphics_Parse.gameObject.SetActive(isOpen);
    }

    /// <summary>
    /// 提交答案
    /// </summary>
    public override void OnSubmitAnswers()
    {
        //检测是否可以重复做题
        if (rightAndWrong != -1)
        {
            // Any rightAndWrong other than -1 blocks the submit, and only the error callback runs.
            if (CompleteCurrentTopicErrorAction != null)
                CompleteCurrentTopicErrorAction("答案不可以重复提交喔...");
            return;
        }

        //未选择则为错误
        if (playerAnswers == null || playerAnswers == "")
        {
            // Only SubmitCheck sets playerAnswers, so with no choice made the submit is refused
            // and the timer keeps running.
            if (CompleteCurrentTopicErrorAction != null)
                CompleteCurrentTopicErrorAction("请选择答案再提交...");

            return;
        }

        // The flag ends the loop, and StopCoroutine ends it at once.
        isStartComputation = false;
        if (startTimeCoroutine != null)
        {
            StopCoroutine(startTimeCoroutine);
            startTimeCoroutine = null;
        }
        for (int i = 0; i < togAnswerItems.Length; i++)
        {
            // Disabling the Button components stops further choices.
            togAnswerItems[i].GetComponent<Button>().enabled = false;
        }

        // Plain ordinal equality: a key "A" matches only a button named "..._A", case included.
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
    /// 选择答案
    /// </summary>
    /// <param name="answerItem"></param>
    private void SubmitCheck(Transform answerItem)
    {

        for (int i = 0; i < togAnswerItems.Length; i++)
        {

            // Every button is reset to colorBuld first, so only the latest choice stays
            // colorYellow.
            togAnswerItems[i].GetComponent<Image>().color = MonoSingleton<UnityAndroidCommunicationDemo>.Instance.colorBuld;
        }

        //更改当前被点击按钮的颜色
        answerItem.GetComponent<Image>().color = MonoSingleton<UnityAndroidCommunicationDemo>.Instance.colorYellow;

        // A button named "Item_B" gives "B". Choosing again replaces the earlier choice until
        // submit.
        string itemIndex = answerItem.name.Split('_')[1];
        playerAnswers = itemIndex;
    }

    /// <summary>
    /// 设置对或错
    /// </summary>
    public override void SetRightAndWrong()
    {
        if (CorrectAnswerShow != null)
        {
            // Maps the key and the recorded answer to labels: "A" shows as correct, and any other
            // value, empty included, as wrong.
            if (correctAnswer == "A")
            {
                CorrectAnswerShow.text = "正确";
            }
            else
            {
                CorrectAnswerShow.text = "错误";
            }
        }
        if (MyAnswerShow != null)
        {
            if (playerAnswers == "A")
            {
                MyAnswerShow.text = "正确";
            }
            else
            {
                MyAnswerShow.text = "错误";
            }
        }

        if (TimeOfUse != null)
        {
            TimeOfUse.text = GameTool.TimerToTextStr(doTopicTime);
        }

        // Buttons are coloured by topicVO.answer: the matching one green, and every other one red,
        // chosen or not.
        for (int i = 0; i < togAnswerItems.Length; i++)
        {
            Transform answerItem = togAnswerItems[i];
            if (answerItem.name.Split('_')[1] == topicVO.answer)
            {
                answerItem.GetComponent<Image>().color=MonoSingleton<UnityAndroidCommunicationDemo>.Instance.colorGreen;
            }
            else
            {
                answerItem.GetComponent<Image>().color = MonoSingleton<UnityAndroidCommunicationDemo>.Instance.colorRed;
            }
        }

    }

    /// <summary>
    /// 启动计时
    /// </summary>
    public override void startTiming()
    {
        // Each call starts a new coroutine and overwrites startTimeCoroutine.
        startTimeCoroutine = StartCoroutine(LongComputationTime());
        isPromptTimeout = true;
    }

    /// <summary>
    /// Counts whole seconds into doTopicTime and reports each tick through TimerAction.
    /// </summary>
    private IEnumerator LongComputationTime()
    {
        while (isStartComputation)
        {
            yield return new WaitForSeconds(1);//计时操作 
            doTopicTime++;

            TimerAction(doTopicTime);

            if (isPromptTimeout)
            {
                // After 120 seconds, with topicSetting -1 or 3, a spoken prompt and an animation
                // play. The animation stops when the speech ends.
                if ((doTopicTime >= 120 && topicSetting == -1) || (doTopicTime >= 120 && topicSetting == 3))
                {
                    //答题超时时间2分钟
                    MonoSingleton<TtsDemo>.Instance.OnClickSynthesisButton("同学，你对当前的知识点掌握还够喔，建议您待会退出做题的时候先观看这个知识点的视频进行学习呢", 0);
                    MonoSingleton<TestGirl>.Instance.OnPlayAnimation("上课讲话");
                    MonoSingleton<TtsDemo>.Instance.playEndAction = () => {

                        MonoSingleton<TestGirl>.Instance.StopAnimation();
                    };
                    // Clearing the flag keeps the prompt from repeating on later ticks.
                    isPromptTimeout = false;
                }
            }
        }
    }


}
