/*
 * Shows a self-graded application question whose title, analysis and explanation load as rich text
 * into three TextAndGraphicManage panels. In answering mode the player presses btnDone to reveal
 * the analysis and explanation, then picks btnDoneYes or btnDoneWrong, which stores "1" or "0" in
 * playerAnswers. OnSubmitAnswers later parses that value into the result passed to
 * CheckTheAnswersBackAction. In report mode InitData hides every button, restores the stored
 * user_answer and loads the content through OnLoadWebView_3. Awake must run before InitData
 * because it resolves the panels that both loaders use.
 */
using LitJson;
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

/// <summary>
/// 答题题型 
/// </summary>
public class RealPK_AnswerTopic_New : NewTopicTypeBase
{
    public Action<string, string> SubmitCheckAction;
    public Button btnDone;             //完成
    public Button btnDoneYes;             //答题正确
    public Button btnDoneWrong;             //答案错误

    private Text txtAnswer;             //答案文本
    private TestPaperTopicVO _minVO;

    private string choiceAnswer = "";
    private string correctAnswer = "";

    /// <summary>
    /// Resolves the child panels under TopicContent by fixed names and hides the analysis and
    /// explanation labels; if a named child is absent, Find returns null and the following
    /// GetComponent call throws.
    /// </summary>
    private void Awake()
    {

        //答错为0     答对为1
        playerAnswers = "";
        TopicContent = transform.Find("TopicContent");

        textAndGraphics_Title = TopicContent.Find("LinkImageTextTitle").GetComponent<TextAndGraphicManage>();
        textAndGraphics_Analysis = TopicContent.Find("LinkImageTextAnalysis").GetComponent<TextAndGraphicManage>();
        textAndGraphics_Parse = TopicContent.Find("LinkImageTextParse").GetComponent<TextAndGraphicManage>();

        txtAnalysis = TopicContent.Find("txtAnalysis").gameObject;
        txtAnalysis.gameObject.SetActive(false);
        txtParse = TopicContent.Find("txtParse").gameObject;
        txtParse.gameObject.SetActive(false);

        #region AddButtonClickListener

        // Reveal step: shows both answer sections and the two self-grading buttons, and hides the
        // container holding btnDone so it cannot be pressed again.
        AddButtonClickListener(btnDone, () =>
        {
            OpenAnalysis(true);

            OpenExplain(true);

            btnDoneYes.gameObject.SetActive(true);
            btnDoneWrong.gameObject.SetActive(true);
            btnDone.transform.parent.gameObject.SetActive(false);

            // Moves AnswerContent to the end of TopicContent's children so it follows the sections
            // just shown, then calls OnUpdateEnd on the scroll helper because the visible content
            // changed.
            transform.Find("TopicContent/AnswerContent").SetAsLastSibling();

            TopicContent.GetComponent<AuxiliaryScrollRect_2>().OnUpdateEnd();
        });

        AddButtonClickListener(btnDoneYes, () =>
        {
            // Self-graded correct, which OnSubmitAnswers parses to 1; both grading buttons hide so
            // the player chooses only once.
            playerAnswers = "1";
            btnDoneYes.gameObject.SetActive(false);
            btnDoneWrong.gameObject.SetActive(false);            

            transform.Find("TopicContent/AnswerContent").SetAsLastSibling();
        });
        AddButtonClickListener(btnDoneWrong, () =>
        {
            // Self-graded wrong, which is parsed to 0 on submit; unlike the correct branch, this
            // branch does not reorder AnswerContent.
            playerAnswers = "0";
            btnDoneYes.gameObject.SetActive(false);
            btnDoneWrong.gameObject.SetActive(false);    
        });

        #endregion


        // The grading buttons stay hidden until btnDone reveals them.
        btnDoneYes.gameObject.SetActive(false);
        btnDoneWrong.gameObject.SetActive(false);

    }

    /// <summary>
    /// A typeReport of 0 is answering mode; any other value is read-only report mode, which shows
    /// the stored answer and leaves no button that can change it.
    /// </summary>
    public void InitData(TestPaperTopicVO _minVO, string urlOne, string urlTwo, int typeReport = 0)
    {
        ID = _minVO.id;
        this._minVO = _minVO;
        if (typeReport == 0)
        {
            OnLoadWebView_2(urlOne, urlTwo);
        }
        else
        {
            btnDone.gameObject.SetActive(false);
            btnDoneYes.gameObject.SetActive(false);
            btnDoneWrong.gameObject.SetActive(false);
            playerAnswers = _minVO.user_answer;

            OnLoadWebView_3(urlOne, urlTwo);
        }

    }

    #region 套卷页面
    /// <summary>
    /// 普通套卷页面加载
    /// </summary>
    /// <param name="urlOne"></param>
    /// <param name="urlTwo"></param>
    public void OnLoadWebView_2(string urlOne, string urlTwo)
    {
        name = ID.ToString();
        // Each LoadingEndAction is set before its OnStartInitCurText call, so the callback is in
        // place when that load finishes.
        textAndGraphics_Title.textAndGraphics.LoadingEndAction = () =>
        {
            TopicContent.GetComponent<AuxiliaryScrollRect_2>().OnUpdateEnd();
        };
        textAndGraphics_Title.OnStartInitCurText("【应用题】" + _minVO.title, urlTwo, _minVO.grade_id, _minVO.subject_id);

        textAndGraphics_Analysis.textAndGraphics.LoadingEndAction = () =>
        {
            // The analysis is hidden once loaded and stays hidden until btnDone calls
            // OpenAnalysis(true).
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
    /// 增加混合题报告页面加载
    /// </summary>
    /// <param name="urlOne"></param>
    /// <param name="urlTwo"></param>
    public void OnLoadWebView_3(string urlOne, string urlTwo)
    {
        name = ID.ToString();
        textAndGraphics_Title.textAndGraphics.LoadingEndAction = () =>
        {
            TopicContent.GetComponent<AuxiliaryScrollRect_2>().OnUpdateEnd();
        };
        textAndGraphics_Title.OnStartInitCurText("【应用题】" + _minVO.title, urlTwo, _minVO.grade_id, _minVO.subject_id);

        textAndGraphics_Analysis.textAndGraphics.LoadingEndAction = () =>
        {
            // In report mode the analysis is shown as soon as it loads instead of waiting for
            // btnDone.
            OpenAnalysis(true, 0);
            TopicContent.GetComponent<AuxiliaryScrollRect_2>().OnUpdateEnd();
        };
        textAndGraphics_Analysis.OnStartInitCurText(_minVO.analysis + "\n", urlTwo, _minVO.grade_id, _minVO.subject_id);

        textAndGraphics_Parse.textAndGraphics.LoadingEndAction = () =>
        {
            OpenOther(true, 0);
            TopicContent.GetComponent<AuxiliaryScrollRect_2>().OnUpdateEnd();
        };
        textAndGraphics_Parse.OnStartInitCurText(_minVO.parse + "\n", urlTwo, _minVO.grade_id, _minVO.subject_id);

    }

    #endregion


    /// <summary>
    /// The type argument is not read here; the label and the analysis panel are always toggled
    /// together.
    /// </summary>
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

    /// <summary>
    /// Rejects a second submit while rightAndWrong is not -1, then rejects an empty playerAnswers,
    /// and only then reports the result.
    /// </summary>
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
                    CompleteCurrentTopicErrorAction("请做完题目再提交喔...");
            }
            else
            {
                // playerAnswers is "1" or "0" from the grading buttons, giving 1 or 0; in report
                // mode it holds user_answer as stored.
                if (CheckTheAnswersBackAction != null)
                    CheckTheAnswersBackAction(int.Parse(playerAnswers));
            }
        }
    }

    private void SubmitCheck(string answer)
    {
        Debug.Log(" -------------------提交校验------------------- answer :" + answer);
    }

    public override void SetRightAndWrong()
    {
    }
}
