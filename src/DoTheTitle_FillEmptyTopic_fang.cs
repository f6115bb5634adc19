/*
 * A fill-in-the-blank question view built around the title rich text, which holds the TEXDraw
 * input blanks. When the title finishes loading, its blank list is stored in tEXDraws, and the end
 * of an input edit pads empty blanks. OnSubmitAnswers joins the trimmed blank texts with a
 * full-width semicolon, reports them, stops the timer and locks the blanks. SetRightAndWrong
 * splits the correct answer on the same separator and marks each blank right or wrong. Timing and
 * the spoken hint work as in the choice view, and OnEndCountdown also stops the timer.
 */
using DG.Tweening;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class DoTheTitle_FillEmptyTopic_fang : NewTopicTypeBase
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
    /// 填空的结果
    /// </summary>
    private List<TEXDraw> tEXDraws = new List<TEXDraw>();

    /// <summary>
    /// 提交答案委托
    /// </summary>
    public System.Action<string, string> SubmitCheckAction;


    /// <summary>
    /// These are the two Text children of MyAnswerShow that SetRightAndWrong fills with the full
    /// correct answer string and the player's answer string.
    /// </summary>
    private Text _TexZhenQueDaAn, _TexMyDaAn;


    private string url_M = "";
    private string url_Img = "";


    private void Awake()
    {
        TopicContent = transform.Find("TopicContent");


        textAndGraphics_Title = TopicContent.Find("LinkImageTextTitle").GetComponent<TextAndGraphicManage>();

        txtAnalysis = TopicContent.Find("txtAnalysis").gameObject;
        textAndGraphics_Analysis = TopicContent.Find("LinkImageTextAnalysis").GetComponent<TextAndGraphicManage>();

        txtParse = TopicContent.Find("txtParse").gameObject;
        textAndGraphics_Parse = TopicContent.Find("LinkImageTextParse").GetComponent<TextAndGraphicManage>();

        //答案显示
        textAndGraphics_AnswerShow = TopicContent.Find("LinkImageTextAnswerShow").GetComponent<TextAndGraphicManage>();

        MyAnswerShow = TopicContent.Find("MyAnswerShow").GetComponent<Text>();
        _TexZhenQueDaAn = MyAnswerShow.transform.Find("TexZhenQueDaAn").GetComponent<Text>();
        _TexMyDaAn = MyAnswerShow.transform.Find("TexMyDaAn").GetComponent<Text>();
    }

    /// <summary>
    /// 接收到题目数据
    /// </summary>
    /// <param name="realPKVO"></param>
    public void InitData(TopicVO realPKVO, string url_M, string url_Img)
    {
        ID = realPKVO.id;
        correctAnswer = realPKVO.answer;
        topicVO = realPKVO;
        this.url_M = url_M;
        this.url_Img = url_Img;

        OnLoadWebView();
    }

    public void OnLoadWebView()
    {

        // inputEndAction is set before loading, so blank padding applies from the first edit.
        textAndGraphics_Title.textAndGraphics.inputEndAction = OnInputEnd;

        textAndGraphics_Title.textAndGraphics.LoadingEndAction = () =>
        {
            // tEXDraws stays the empty list from its initializer until the title has loaded, so
            // submitting any earlier finds no blanks to read.
            GetAllTexDraw(textAndGraphics_Title.textAndGraphics.tEXDraws);
            TopicContent.GetComponent<AuxiliaryScrollRect_2>().OnUpdateEnd();
        };
        textAndGraphics_Title.OnStartInitCurText(topicVO.title + "\n", url_Img, topicVO.grade_id, topicVO.subject_id);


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
        textAndGraphics_Analysis.gameObject.SetActive(isOpen);
        txtAnalysis.SetActive(isOpen);
        textAndGraphics_Analysis.gameObject.SetActive(isOpen);
    }
    public override void OpenExplain(bool isOpen)
    {
        txtParse.SetActive(isOpen);
        textAndGraphics_Parse.gameObject.SetActive(isOpen);
    }

    private void OnInputEnd()
    {
        foreach (TEXDraw text in tEXDraws)
        {
            // Empty or whitespace-only blanks are reset to a run of spaces.
            if (text.text.Trim() == "" || text.text.Trim() == null)
            {
                text.text = "        ";
            }
        }


    }



    public override void OnSubmitAnswers()
    {
        if (rightAndWrong != -1)
        {
            GameStart.OpenCommonConfirm("", "答案不可以重复提交喔..");
            return;
        }
        // i counts filled blanks: the first sets playerAnswers, and later ones are appended after
        // a full-width semicolon. Blanks "3" and "x+1" give "3；x+1". On the first empty blank the
        // method pads it and returns without a notice or a report.
        int i = 0;
        foreach (TEXDraw text in tEXDraws)
        {
            if (text.text.Trim() == "" || text.text.Trim() == null)
            {
                text.text = "        ";
                return;
            }
            else
            {
                i++;
                if (i > 1)
                {
                    playerAnswers += "；" + text.text.Trim();
                }
                else
                {
                    playerAnswers = text.text.Trim();
                }
            }
        }

        if (CompleteCurrentTopicAction != null)
            CompleteCurrentTopicAction.Invoke(topicVO.id, playerAnswers);
       

        // Stopping here uses the same flag-and-handle steps as OnEndCountdown, so the timer cannot
        // tick after submission.
        isStartComputation = false;
        if (startTimeCoroutine != null)
        {
            StopCoroutine(startTimeCoroutine);
            startTimeCoroutine = null;
        }

        foreach (TEXDraw text in tEXDraws)
        {
            // Each blank's parent carries the Button, and making it non-interactable locks input
            // after submission.
            text.transform.parent.GetComponent<Button>().interactable = false;
        }
    }






    private void GetAllTexDraw(List<TEXDraw> tEXDraws)
    {
        Debug.Log("---------------获取到所有输入框-------------------------- tEXDraws.count ：" + tEXDraws.Count);
        this.tEXDraws = tEXDraws;
    }

    /// <summary>
    /// This writes the player's answer text into every TEXDraw in the given list.
    /// </summary>
    private void GetAllTexDraw_2(List<TEXDraw> tEXDraws)
    {
        Debug.Log("---------------获取到所有输入框-------------------------- tEXDraws.count ：" + tEXDraws.Count);
        Debug.Log(" -------------------正确答案-------------------  我的答案：" + playerAnswers);
        foreach (TEXDraw text in tEXDraws)
        {
            text.text = "我的答案：" + playerAnswers;
        }
    }


    public override void SetRightAndWrong()
    {
        Debug.Log(" -------------------正确答案------------------- correctAnswer :" + correctAnswer);
        //设置正确答案...

        _TexZhenQueDaAn.text = correctAnswer;
        _TexMyDaAn.text = playerAnswers;

        // The full-width semicolon matches the separator OnSubmitAnswers uses when it joins the
        // player's blanks.
        string[] item = correctAnswer.Split('；');

        // If the piece count differs from the blank count, every blank is marked wrong. For
        // example, the answer "a；b" with three blanks marks all three wrong.
        if (item.Length != tEXDraws.Count)
        {
            for (int i = 0; i < tEXDraws.Count; i++)
            {
                tEXDraws[i].transform.parent.Find("Wrong").localScale = Vector3.one;
            }
            return;
        }

        for (int i = 0; i < tEXDraws.Count; i++)
        {
            // This is an exact, case-sensitive comparison of the blank's current text with the
            // matching piece of the answer.
            if (tEXDraws[i].text == item[i])
            {
                // The Yes and Wrong markers under each blank's parent are revealed by setting
                // their scale to one.
                tEXDraws[i].transform.parent.Find("Yes").localScale = Vector3.one;
            }
            else
            {
                tEXDraws[i].transform.parent.Find("Wrong").localScale = Vector3.one;
            }
        }
    }

    /// <summary>
    /// 倒计时到
    /// </summary>
    public override void OnEndCountdown()
    {
        // When the countdown ends, the timer stops, but no answer is submitted.
        isStartComputation = false;
        if (startTimeCoroutine != null)
        {
            StopCoroutine(startTimeCoroutine);
            startTimeCoroutine = null;
        }
    }

    /// <summary>
    /// 已经开始计时了
    /// </summary>
    public override void startTiming()
    {
        startTimeCoroutine = StartCoroutine(LongComputationTime());
        isPromptTimeout = true;
    }

    private System.Collections.IEnumerator LongComputationTime()
    {
        while (isStartComputation)
        {
            yield return new WaitForSeconds(1);
            //计时
            TimerAction(++doTopicTime);
            if (isPromptTimeout)
            {

                // With && binding tighter than ||, this means 120 or more seconds and topicSetting
                // is -1 or 3.
                if ((doTopicTime >= 120 && topicSetting == -1 || doTopicTime >= 120 && topicSetting == 3))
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
        }
    }

    private bool isPromptTimeout = false;
    /// <summary>
    /// 时间暂停
    /// </summary>
    private bool isStartComputation = true;

}
