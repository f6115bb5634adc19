/*
 * Drives a fill-in-the-blank question: it loads the title, analysis and explanation through
 * TextAndGraphicManage components, collects the TEXDraw blanks the loaded title yields, and grades
 * the typed answers against a key string. InitData picks practice mode, which keeps results hidden
 * and relies on startTiming and OnSubmitAnswers, or report mode (typeReport 1), which shows the
 * stored user answer, the time taken and the key. The key holds one entry per blank separated by
 * the full-width '；'. An entry may list alternatives with '~', or hold a '、' list wrapped in [&1]
 * markers. The timer coroutine and OnSubmitAnswers share isStartComputation and
 * startTimeCoroutine, so submitting stops the count.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DG.Tweening;
using System;
using LitJson;

public class DoTheTitle_FillEmptyTopic : NewTopicTypeBase
{
    public System.Action<string, string> SubmitCheckAction;

    private string choiceAnswer = "";

    /// <summary>
    /// Key copied from the TopicVO, one entry per blank separated by '；'. LoadRightKey rewrites
    /// this field in place when it strips the [&amp;1] markers.
    /// </summary>
    private string correctAnswer = "";

    /// <summary>
    /// Blanks found in the loaded title. The list stays empty until the title's LoadingEndAction
    /// runs GetAllTexDraw. OnSubmitAnswers and LoadRightKey both iterate it.
    /// </summary>
    private List<TEXDraw> tEXDraws = new List<TEXDraw>();

    /// <summary>
    /// Optional display of the player's answer, found in Awake and filled by OpenOther.
    /// </summary>
    private TEXDraw MyAnswerShowTex;

    private string url_M = "";
    private string url_Img = "";

    /// <summary>
    /// Keeps the timer loop running. OnSubmitAnswers clears it and no code here sets it back, so a
    /// coroutine started after a submit ends before its first tick.
    /// </summary>
    private bool isStartComputation = true;
    
    /// <summary>
    /// Set by startTiming and cleared once the two-minute prompt has played, so the prompt plays at
    /// most once per start.
    /// </summary>
    private bool isPromptTimeout = false;

    /// <summary>
    /// 题目组件初始化
    /// </summary>
    private void Awake()
    {
        // The title, analysis and explanation blocks and txtAnalysis and txtParse are looked up
        // with no null checks. If any is absent, Find returns null and the chained call throws.
        // MyAnswerShow, LinkImageTextAnswerShow and TimeOfUse are optional.
        TopicContent = transform.Find("TopicContent");

        //获取题目组件 - 题目文字
        textAndGraphics_Title = TopicContent.Find("LinkImageTextTitle").GetComponent<TextAndGraphicManage>();

        //获取题目组件 - 题目解析
        textAndGraphics_Analysis = TopicContent.Find("LinkImageTextAnalysis").GetComponent<TextAndGraphicManage>();

        //获取题目组件 - 题目详解
        textAndGraphics_Parse = TopicContent.Find("LinkImageTextParse").GetComponent<TextAndGraphicManage>();

        if (TopicContent.Find("MyAnswerShow") != null)
        {
            MyAnswerShowTex = TopicContent.Find("MyAnswerShow").GetComponent<TEXDraw>();
            // Child 0 of each optional display stays hidden until OpenOther(true) shows it.
            MyAnswerShowTex.transform.GetChild(0).gameObject.SetActive(false);
        }

        if (TopicContent.Find("LinkImageTextAnswerShow") != null)
        {
            textAndGraphics_AnswerShow = TopicContent.Find("LinkImageTextAnswerShow").GetComponent<TextAndGraphicManage>();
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

        if (TimeOfUse != null)
        {
            // The time display starts hidden. OpenOther toggles it later.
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

        // Report mode takes the stored answer and seconds from the TopicVO. int.Parse throws a
        // FormatException if taking is not an integer string.
        if (typeReport == 1)
        {
            playerAnswers = realPKVO.user_answer;
            doTopicTime = int.Parse(realPKVO.taking);
            OnLoadWebView_Report();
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

        //修改题目文字类型
        if (topicVO.subject_id == 9)
        {
            textAndGraphics_Title.textAndGraphics.keyboardType = 1;
        }

        //文字输入完成
        textAndGraphics_Title.textAndGraphics.inputEndAction = OnInputEnd;

        // The blank list is taken from the title loader when loading ends, so tEXDraws is empty
        // until then. The scroll area on TopicContent is then updated for the new layout.
        textAndGraphics_Title.textAndGraphics.LoadingEndAction = () => {

            GetAllTexDraw(textAndGraphics_Title.textAndGraphics.tEXDraws);
            TopicContent.GetComponent<AuxiliaryScrollRect_2>().OnUpdateEnd();
        };
        textAndGraphics_Title.OnStartInitCurText("【填空题】" + topicVO.title + "\n", url_Img, topicVO.grade_id, topicVO.subject_id, "#2D2D2D");

        //文字加载
        if (topicVO.analysis == null || topicVO.analysis == "")
        {
            // An empty analysis is hidden at once. A non-empty one is hidden only after its text
            // has loaded, and the scroll area is updated then.
            OpenAnalysis(false,0);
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

        // Practice mode keeps the player's answer, the key and the time hidden.
        OpenOther(false ,0);

    }

    /// <summary>
    /// 文字加载
    /// </summary>
    public void OnLoadWebView_Report()
    {

        //修改题目文字类型
        if (topicVO.subject_id == 9)
        {
            textAndGraphics_Title.textAndGraphics.keyboardType = 1;
        }

        //文字输入完成
        textAndGraphics_Title.textAndGraphics.inputEndAction = OnInputEnd;

        textAndGraphics_Title.textAndGraphics.LoadingEndAction = () =>
        {

            GetAllTexDraw(textAndGraphics_Title.textAndGraphics.tEXDraws);
            TopicContent.GetComponent<AuxiliaryScrollRect_2>().OnUpdateEnd();
        };
        textAndGraphics_Title.OnStartInitCurText("【填空题】" + topicVO.title + "\n", url_Img, topicVO.grade_id, topicVO.subject_id, "#2D2D2D");

        //文字加载
        if (topicVO.analysis == null || topicVO.analysis == "")
        {
            OpenAnalysis(false,0);
        }
        else
        {
            // In report mode the loaded analysis and explanation are not hidden; these callbacks
            // only update the scroll area.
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

        // Reveals the player's answer, the key and the time. Type 0 lets TimeOfUse show.
        OpenOther(true ,0);

        string showTempStr = "";

        // Keeps only the first alternative of each blank. A key of "x~y；z" splits into "x~y" and
        // "z", and the loop rebuilds it as "x；z".
        string[] answerStrArr = correctAnswer.Split('；');

        for (int i = 0; i < answerStrArr.Length; i++)
        {
            if (i == 0)
            {
                showTempStr = answerStrArr[i].Split('~')[0];
            }
            else
            {
                showTempStr = showTempStr + "；" + answerStrArr[i].Split('~')[0];
            }
        }

        textAndGraphics_AnswerShow.textAndGraphics.LoadingEndAction = () => {

            TopicContent.GetComponent<AuxiliaryScrollRect_2>().OnUpdateEnd();
        };

        // The [&1] list markers are removed before the key is displayed.
        showTempStr = showTempStr.Replace("[&1]", "");
        showTempStr = showTempStr.Replace("[/&1]", "");

        // If any '~' still remains, only the text before it is shown.
        if (showTempStr.Split('~').Length > 1)
        {
            textAndGraphics_AnswerShow.OnStartInitCurText(showTempStr.Split('~')[0] + "\n", url_Img, topicVO.grade_id, topicVO.subject_id, "#2D2D2D");
        }
        else
        {
            textAndGraphics_AnswerShow.OnStartInitCurText(showTempStr + "\n", url_Img, topicVO.grade_id, topicVO.subject_id, "#2D2D2D");
        }


    }


    /// <summary>
    /// 是否开启题目的其他
    /// </summary>
    /// <param name="isOpen"></param>
    public override void OpenOther(bool isOpen,int type = 0)
    {
        if (isOpen == true)
        {
            // Reveals child 0 of each display. An answer block shorter than 60 units gets its
            // first child moved to y = 20.
            if (MyAnswerShowTex != null)
                MyAnswerShowTex.transform.GetChild(0).gameObject.SetActive(true);
            if (TimeOfUse != null)
                TimeOfUse.transform.GetChild(0).gameObject.SetActive(true);

            //如果文字高度小于60，则调节位置
            if (textAndGraphics_AnswerShow != null && textAndGraphics_AnswerShow.GetComponent<RectTransform>().sizeDelta.y<60)
            {
                Vector3 vector3_temp = textAndGraphics_AnswerShow.transform.GetChild(0).transform.localPosition;
                vector3_temp.y = 20;
                textAndGraphics_AnswerShow.transform.GetChild(0).transform.localPosition  = vector3_temp;
            }
        }

        if (MyAnswerShowTex != null)
        {
            MyAnswerShowTex.gameObject.SetActive(isOpen);
            // The text is set on every call, open or closed, from playerAnswers.
            MyAnswerShowTex.text = playerAnswers;
        }

        if (textAndGraphics_AnswerShow != null)
        {
            textAndGraphics_AnswerShow.gameObject.SetActive(isOpen);
        }

        // Types 4 and 11 leave TimeOfUse untouched. Otherwise doTopicTime is formatted by
        // GameTool.TimerToTextStr.
        if (TimeOfUse != null && type != 4 && type != 11)
        {
            TimeOfUse.gameObject.SetActive(isOpen);
            TimeOfUse.text = GameTool.TimerToTextStr(doTopicTime);
        }
    }

    /// <summary>
    /// 是否开启分析
    /// </summary>
    /// <param name="isOpen"></param>
    public override void OpenAnalysis(bool isOpen,int type = 0)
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

    private void OnInputEnd()
    {
        foreach (TEXDraw texDraw in tEXDraws)
        {
            string textTemp = texDraw.text.Trim();
        }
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

        // i counts filled blanks, so the first one replaces playerAnswers and later ones are
        // appended after '；'. Blanks "4" and "x" give "4；x", and each submit rebuilds the string
        // from the first blank.
        int i = 0;
        foreach (TEXDraw tEXDraw in tEXDraws)
        {

            string text = tEXDraw.text.Trim();


            // An empty blank ends the submit before the timer stops or the blanks lock, so the
            // player can fill it in and submit again.
            if (text == "" || text == null)
            {
                // The empty blank gets eight spaces in place of its text.
                tEXDraw.text = "        ";
                if (CompleteCurrentTopicErrorAction != null)
                    CompleteCurrentTopicErrorAction("有空未填写完成，请填写完成再提交...");

                return;
            }
            else
            {
                i++;
                if(i>1)
                {
                    playerAnswers = playerAnswers + "；" + text;
                }
                else
                {
                    playerAnswers = text;
                }

            }
            
        }

        //必须操作一下
        isStartComputation = false;
        // The timer is stopped two ways: the cleared flag ends the loop, and StopCoroutine ends it
        // at once.
        if (startTimeCoroutine != null)
        {
            StopCoroutine(startTimeCoroutine);
            startTimeCoroutine = null;
        }
        foreach (TEXDraw tEXDraw in tEXDraws)
        {
            // Each blank's parent Button is made non-interactive, so answers can't be edited after
            // a submit.
            tEXDraw.transform.parent.GetComponent<Button>().interactable = false;
        }

        // Check returns 1 for correct and 0 otherwise, and the result goes to
        // CheckTheAnswersBackAction.
        int returnType = Check(playerAnswers);


        if (CheckTheAnswersBackAction != null)
            CheckTheAnswersBackAction(returnType);


    }

    /// <summary>
    /// 检测是否是真确答案
    /// </summary>
    /// <param name="MyInfo"></param>
    /// <returns></returns>
    private int Check(string MyInfo)
    {
        // Compares blank by blank in key order, and the first mismatch returns 0. For key
        // "3~three；5" and answer "3；5", blank 1 passes the '~' test and blank 2 the exact test, so
        // the result is 1.
        string[] correctAnswerType = correctAnswer.Split('；');

        MyInfo = MyInfo.Replace(" ", "");
        string[] MyInfoType = MyInfo.Split('；');

        for (int i = 0; i < correctAnswerType.Length; i++)
        {
            string correctInfo = correctAnswerType[i];

            // An empty key entry, such as from a trailing '；' in "3；", shows a notice and counts
            // as wrong.
            if (correctInfo == "" || correctInfo == null)
            {
                Debug.LogError("当前题目答案错误");
                GameStart.OpenCommonConfirm("提示", "本题题目答案有误，请略过...");
                return 0;
            }
            // [1#] markers are removed from the key only. All spaces are removed from both the
            // key and the player's text.
            correctInfo = correctInfo.Replace("[1#]", "");
            correctInfo = correctInfo.Replace("[/1#]", "");
            correctInfo = correctInfo.Replace(" ", "");

            // Fewer answers than key entries counts as wrong. Answers beyond the key's count are
            // not examined.
            if (i >= MyInfoType.Length)
            {
                return 0;
            }

            // '~' separates accepted alternatives. The answer must equal one of them exactly, case
            // included.
            if (correctInfo.Contains("~"))
            {
                if (!correctInfo.Split('~').Contains(MyInfoType[i]))
                {
                    return 0;
                }
            }
            else if (correctInfo.Contains("、") && correctInfo.Contains("[&1]"))
            {
                // A '、' list marked with [&1] is split into items. The player may separate items
                // with '、' or '或', and GameTool.CompareArrs decides whether the two arrays match.
                correctInfo = correctInfo.Replace("[&1]", "");
                correctInfo = correctInfo.Replace("[/&1]", "");

                string[] correctInfoTemps = correctInfo.Split('、');
                string[] MyInfoTemps = MyInfoType[i].Split('、', '或');

                //循环检测是否包含
                if (!GameTool.CompareArrs(correctInfoTemps, MyInfoTemps))
                {
                    return 0;
                }
            }
            else
            {
                // A single value must match with case ignored, so "Ab" equals "ab".
                if (!string.Equals(correctInfo, MyInfoType[i], StringComparison.OrdinalIgnoreCase))
                {
                    return 0;
                }
            }
        }
        return 1;
    }

   /// <summary>
   /// 获取所有填空
   /// </summary>
    private void GetAllTexDraw(List<TEXDraw> tEXDraws)
    {
        // Stores the loader's own list rather than a copy, so later changes to that list show up
        // here.
        this.tEXDraws = tEXDraws;
    }

    /// <summary>
    /// 设置对或错
    /// </summary>
    public override void SetRightAndWrong()
    {
        
    }

    /// <summary>
    /// 加载正确答案
    /// </summary>
    public override void LoadRightKey()
    {
        //更改文字类型
        if (textAndGraphics_AnswerShow != null)
        {

            // With an Identification child the answer block also gets textType 3. Otherwise both
            // branches do the same work.
            if (textAndGraphics_AnswerShow.transform.Find("Identification") != null)
            {
                textAndGraphics_AnswerShow.textAndGraphics.LoadingEndAction = () =>
                {
                    TopicContent.GetComponent<AuxiliaryScrollRect_2>().OnUpdateEnd();
                };
                textAndGraphics_AnswerShow.textAndGraphics.textType = 3;
                // This rewrites correctAnswer itself, so a Check run afterwards no longer sees
                // [&1] markers.
                correctAnswer = correctAnswer.Replace("[&1]", "");
                correctAnswer = correctAnswer.Replace("[/&1]", "");

                // When the key has alternatives, each blank shows only its first one: "a~b；c"
                // becomes "a；c".
                if (correctAnswer.Split('~').Length > 1)
                {
                    textAndGraphics_AnswerShow.OnStartInitCurText(string.Join("；", correctAnswer.Split('；').Select(s => s.Split('~')[0]).ToArray()) + "\n", url_Img, topicVO.grade_id, topicVO.subject_id, "#2D2D2D");
                }
                else
                {
                    textAndGraphics_AnswerShow.OnStartInitCurText(correctAnswer + "\n", url_Img, topicVO.grade_id, topicVO.subject_id, "#2D2D2D");
                }
            }
            else
            {
                textAndGraphics_AnswerShow.textAndGraphics.LoadingEndAction = () =>
                {

                    TopicContent.GetComponent<AuxiliaryScrollRect_2>().OnUpdateEnd();
                };


                correctAnswer = correctAnswer.Replace("[&1]", "");
                correctAnswer = correctAnswer.Replace("[/&1]", "");
                if (correctAnswer.Split('~').Length > 1)
                {
                    textAndGraphics_AnswerShow.OnStartInitCurText(string.Join("；", correctAnswer.Split('；').Select(s => s.Split('~')[0]).ToArray()) + "\n", url_Img, topicVO.grade_id, topicVO.subject_id, "#2D2D2D");
                }
                else
                {
                    textAndGraphics_AnswerShow.OnStartInitCurText(correctAnswer + "\n", url_Img, topicVO.grade_id, topicVO.subject_id, "#2D2D2D");
                }
            }
        }

        //关闭输入
        for (int l = 0; l < tEXDraws.Count; l++)
        {
            // Turning off raycasts on each blank's parent Image stops taps from reaching it.
            tEXDraws[l].transform.parent.GetComponent<Image>().raycastTarget = false;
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

            if(isPromptTimeout)
            {
                // After 120 seconds, with topicSetting -1 or 3, a spoken prompt and an animation
                // play. The animation stops when the speech ends.
                if((doTopicTime>=120 && topicSetting == -1) || (doTopicTime >= 120 && topicSetting == 3))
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
