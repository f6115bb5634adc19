/*
 * Drives each question view through a Session. Open loads a panel prefab and listens on the named
 * callback fields. Each test then feeds InitData a question as JSON, answers by clicks or by
 * setting TEXDraw text, submits, and reads the reported callbacks from the text that Run returns.
 * Title-panel views take a trailing 0 argument to InitData and Fang views do not. Exam views are
 * addressed afterwards by their question id. Marking is checked after SetRightAndWrong, through
 * the option colours, the Yes/Wrong scales and the answer texts.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The question views, driven as the hot-update scripts drive them, and their screens.</summary>
public class TopicTests
{
    const string Title = "Hall/Topic/DoTheTitlePanel.prefab";
    const string Exam = "Hall/TestPaper/DoTheExamPaperPanel.prefab";
    /// <summary>
    /// Path under a view to the fill-in boxes; adding an index and a child, as Blank + "0/TEXDraw",
    /// addresses one blank, counted from 0 in title order.
    /// </summary>
    const string Blank = "/TopicContent/LinkImageTextTitle/textAndGraphics/TopicInputBox";

    /// <summary>
    /// The prefab is opened before listening because each listen names a view and component inside
    /// it. Each field given makes calls to that callback appear in the text later Run calls return,
    /// such as CompleteCurrentTopicAction(11, "C"). With no fields, only the prefab is opened.
    /// </summary>
    static Session Open(string prefab, string view, string type, params string[] fields)
    {
        var s = new Session();
        s.Run("open " + prefab);
        foreach (var f in fields) s.Run("listen " + view + " " + type + " " + f);
        return s;
    }

    static Color Colour(Session s, string path) => s.Get<Image>(path).color;
    /// <summary>
    /// Holds the right, wrong and untouched option colours that the asserts compare against.
    /// </summary>
    static UnityAndroidCommunicationDemo Colours => UnityAndroidCommunicationDemo.Instance;

    [Fact]
    public void FangChoiceHandsOnTheChoiceAndRefusesAnEmptyOrSecondSubmit()
    {
        var s = Open("UIPrefabs/Hall/DoTheTitlePanel_Fang.prefab", "Choice", "DoTheTitle_ChoiceTopic_fang", "CompleteCurrentTopicAction");
        // Submitting before any option is picked reports nothing and opens the common confirm
        // dialog with the choose-first prompt instead.
        s.Run("call Choice DoTheTitle_ChoiceTopic_fang InitData {\"id\":11,\"title\":\"5+3=?\",\"option_a\":\"7\",\"option_b\":\"8\",\"option_c\":\"9\",\"option_d\":\"10\",\"answer\":\"B\"} \"\" \"\"",
            "call Choice DoTheTitle_ChoiceTopic_fang OnSubmitAnswers");
        Assert.Equal("请选择答案再提交..", s.Get<Text>("/UIRoot/CommonConfirm/TexContent").text);

        // OK closes that dialog. Picking C against the key B still reports, handing on the picked
        // letter rather than a grade.
        Assert.Contains("CompleteCurrentTopicAction(11, \"C\")", s.Run("click /UIRoot/CommonConfirm/ButOk", "click Choice/Item_C", "call Choice DoTheTitle_ChoiceTopic_fang OnSubmitAnswers"));
        // Even with rightAndWrong set back to 0, a second submit reports nothing and shows the
        // no-resubmit prompt. SetRightAndWrong then paints the key B green, the pick C red and the
        // untouched A in colorBuld.
        Assert.DoesNotContain("CompleteCurrentTopicAction", s.Run("set Choice DoTheTitle_ChoiceTopic_fang rightAndWrong 0", "call Choice DoTheTitle_ChoiceTopic_fang OnSubmitAnswers", "call Choice DoTheTitle_ChoiceTopic_fang SetRightAndWrong"));
        Assert.Equal("答案不可以重复提交喔..", s.Get<Text>("/UIRoot/CommonConfirm/TexContent").text);
        Assert.Equal(Colours.colorGreen, Colour(s, "Choice/Item_B"));
        Assert.Equal(Colours.colorRed, Colour(s, "Choice/Item_C"));
        Assert.Equal(Colours.colorBuld, Colour(s, "Choice/Item_A"));
    }

    [Fact]
    public void FangFillInHandsOnTheBlanksAndMarksEach()
    {
        var s = Open("UIPrefabs/Hall/DoTheTitlePanel_Fang.prefab", "Fill", "DoTheTitle_FillEmptyTopic_fang", "CompleteCurrentTopicAction");
        // The title holds two [1#] [/1#] blanks, so TopicInputBox0 and TopicInputBox1 exist; the
        // key separates their answers with the full-width '；'.
        s.Run("call Fill DoTheTitle_FillEmptyTopic_fang InitData {\"id\":12,\"title\":\"[1#] [/1#]+2=5，[1#] [/1#]-1=1\",\"answer\":\"3；2\"} \"\" \"\"",
            "call Fill" + Blank + "0/TEXDraw TEXDraw set_text \"3\"");
        Assert.DoesNotContain("CompleteCurrentTopicAction", s.Run("call Fill DoTheTitle_FillEmptyTopic_fang OnSubmitAnswers"));
        // With only the first blank filled, submit stays silent. Once both are filled, the texts
        // are joined in order with '；': "3" and "1" give "3；1", reported as typed.
        Assert.Contains("CompleteCurrentTopicAction(12, \"3；1\")", s.Run("call Fill" + Blank + "1/TEXDraw TEXDraw set_text \"1\"", "call Fill DoTheTitle_FillEmptyTopic_fang OnSubmitAnswers"));

        // Every mark is zeroed first, so the scales asserted next are the ones SetRightAndWrong
        // sets. Blank 0 matches the key's 3 and shows Yes; blank 1 holds 1 against 2 and shows
        // Wrong, with Yes left hidden.
        foreach (var mark in new[] { "0/Yes", "0/Wrong", "1/Yes", "1/Wrong" }) s.Get<Transform>("Fill" + Blank + mark).localScale = Vector3.zero;
        s.Run("call Fill DoTheTitle_FillEmptyTopic_fang SetRightAndWrong");
        Assert.Equal(Vector3.one, s.Get<Transform>("Fill" + Blank + "0/Yes").localScale);
        Assert.Equal(Vector3.one, s.Get<Transform>("Fill" + Blank + "1/Wrong").localScale);
        Assert.Equal(Vector3.zero, s.Get<Transform>("Fill" + Blank + "1/Yes").localScale);
        Assert.Equal("3；1", s.Get<Text>("Fill/TopicContent/MyAnswerShow/TexMyDaAn").text);
    }

    [Fact]
    public void FillInGradesUnorderedListsAndAlternatives()
    {
        var s = Open(Title, "FillEmptyTopic_", "DoTheTitle_FillEmptyTopic", "CheckTheAnswersBackAction", "CompleteCurrentTopicErrorAction");
        // In the key, [&1]…[/&1] marks a blank whose parts may come in any order, and '~'
        // separates accepted alternatives.
        string init = "call FillEmptyTopic_ DoTheTitle_FillEmptyTopic InitData {\"id\":9,\"title\":\"两个质数[1#] [/1#]，单位[1#] [/1#]\",\"answer\":\"[&1]2、3[/&1]；CM~厘米\"} \"\" \"\" 0";
        Assert.Contains("有空未填写完成", s.Run(init, "call FillEmptyTopic_ DoTheTitle_FillEmptyTopic OnSubmitAnswers"));
        // "3或2" gives the listed 2 and 3 reversed and with another joiner, and "厘米" is the second
        // alternative of CM~厘米, so the question grades 1; the graded blank then stops taking
        // input.
        Assert.Contains("CheckTheAnswersBackAction(1)", s.Run("call FillEmptyTopic_" + Blank + "0/TEXDraw TEXDraw set_text \"3或2\"",
            "call FillEmptyTopic_" + Blank + "1/TEXDraw TEXDraw set_text \"厘米\"", "call FillEmptyTopic_ DoTheTitle_FillEmptyTopic OnSubmitAnswers"));
        Assert.False(s.Get<Button>("FillEmptyTopic_" + Blank + "0").interactable);

        // Running InitData again restarts the same view. CM matches the first alternative, so the
        // 0 comes from the first blank alone, where 5 is not among 2 and 3.
        Assert.Contains("CheckTheAnswersBackAction(0)", s.Run(init, "call FillEmptyTopic_" + Blank + "0/TEXDraw TEXDraw set_text \"2、5\"",
            "call FillEmptyTopic_" + Blank + "1/TEXDraw TEXDraw set_text \"CM\"", "call FillEmptyTopic_ DoTheTitle_FillEmptyTopic OnSubmitAnswers"));
    }

    [Fact]
    public void FillInBlanksAreTypedOnTheKeyboardAndGraded()
    {
        const string Keys = "click /UIRoot/HorTypewritingPanel/";
        var s = Open(Title, "FillEmptyTopic_", "DoTheTitle_FillEmptyTopic", "CheckTheAnswersBackAction");
        // Each blank is clicked before its keys, because the typed number lands in the blank
        // clicked last once btnConfirmInputBig is pressed; 3 and 5 then match the key "3；5".
        s.Run("call FillEmptyTopic_ DoTheTitle_FillEmptyTopic InitData {\"id\":13,\"title\":\"[1#] [/1#]+2=[1#] [/1#]\",\"answer\":\"3；5\"} \"\" \"\" 0",
            "click FillEmptyTopic_" + Blank + "0", Keys + "BigKeyboard/NumberKeyboardPanel/btn3", Keys + "btnConfirmInputBig",
            "click FillEmptyTopic_" + Blank + "1", Keys + "BigKeyboard/NumberKeyboardPanel/btn5", Keys + "btnConfirmInputBig");
        Assert.Contains("CheckTheAnswersBackAction(1)", s.Run("call FillEmptyTopic_ DoTheTitle_FillEmptyTopic OnSubmitAnswers"));
    }

    [Fact]
    public void FillInComparesAPlainAnswerWithoutCase()
    {
        var s = Open(Title, "FillEmptyTopic_", "DoTheTitle_FillEmptyTopic", "CheckTheAnswersBackAction");
        // The key "Cat " in [1#] tags matches the typed " cat ", so case and surrounding spaces
        // are not compared.
        Assert.Contains("CheckTheAnswersBackAction(1)", s.Run("call FillEmptyTopic_ DoTheTitle_FillEmptyTopic InitData {\"id\":10,\"title\":\"[1#] [/1#]\",\"answer\":\"[1#]Cat [/1#]\"} \"\" \"\" 0",
            "call FillEmptyTopic_" + Blank + "0/TEXDraw TEXDraw set_text \" cat \"", "call FillEmptyTopic_ DoTheTitle_FillEmptyTopic OnSubmitAnswers"));
        // An answer with a space inside, typed as the key gives it, is right.
        Assert.Contains("CheckTheAnswersBackAction(1)", s.Run("call FillEmptyTopic_ DoTheTitle_FillEmptyTopic InitData {\"id\":11,\"title\":\"[1#] [/1#]\",\"answer\":\"ice cream\"} \"\" \"\" 0",
            "call FillEmptyTopic_" + Blank + "0/TEXDraw TEXDraw set_text \"ice cream\"", "call FillEmptyTopic_ DoTheTitle_FillEmptyTopic OnSubmitAnswers"));
    }

    [Fact]
    public void JudgeGradesTheLastChoiceAndTimesTheAnswer()
    {
        var s = Open(Title, "JudgeTopic_", "DoTheTitle_JudgeTopic", "CheckTheAnswersBackAction", "CompleteCurrentTopicErrorAction", "TimerAction");
        s.Run("call JudgeTopic_ DoTheTitle_JudgeTopic InitData {\"id\":7,\"title\":\"3+4=7\",\"answer\":\"A\"} \"\" \"\" 0", "call JudgeTopic_ DoTheTitle_JudgeTopic startTiming");
        Assert.Contains("请选择答案再提交...", s.Run("call JudgeTopic_ DoTheTitle_JudgeTopic OnSubmitAnswers"));
        // Clicking B then A leaves only A, which matches the key. The timer reaches 2 by the
        // submit, and since TimerAction(3) never appears in the two seconds after, submitting
        // stops it.
        string played = s.Run("click JudgeTopic_/Item_B", "click JudgeTopic_/Item_A", "wait 2", "call JudgeTopic_ DoTheTitle_JudgeTopic OnSubmitAnswers", "wait 2");
        Assert.Contains("TimerAction(2)", played);
        Assert.DoesNotContain("TimerAction(3)", played);
        Assert.Contains("CheckTheAnswersBackAction(1)", played);

        // SetRightAndWrong writes the verdict, writes the time used as mm:ss (2 s gives "00:02")
        // and paints the abandoned option B red.
        s.Run("call JudgeTopic_ DoTheTitle_JudgeTopic SetRightAndWrong");
        Assert.Equal("正确", s.Get<Text>("JudgeTopic_/TopicContent/MyAnswerShow").text);
        Assert.Equal("00:02", s.Get<Text>("JudgeTopic_/TopicContent/TimeOfUse").text);
        Assert.Equal(Colours.colorRed, Colour(s, "JudgeTopic_/Item_B"));
    }

    [Fact]
    public void AfterTwoMinutesTheTeacherSuggestsTheVideoOnce()
    {
        var s = Open(Title, "JudgeTopic_", "DoTheTitle_JudgeTopic", "TimerAction");
        // topicSetting is set before InitData, and timing starts after it. At 119 seconds nothing
        // has been spoken yet.
        s.Run("set JudgeTopic_ DoTheTitle_JudgeTopic topicSetting 3", "call JudgeTopic_ DoTheTitle_JudgeTopic InitData {\"id\":7,\"title\":\"3+4=7\",\"answer\":\"A\"} \"\" \"\" 0", "call JudgeTopic_ DoTheTitle_JudgeTopic startTiming", "wait 119");
        Assert.Empty(TtsDemo.Instance.Spoken);
        s.Run("wait 5");
        // Five more seconds pass the two-minute mark, and exactly one line is spoken while
        // TestGirl switches to the animation 上课讲话.
        Assert.Single(TtsDemo.Instance.Spoken);
        Assert.StartsWith("同学，你对当前的知识点掌握还够喔", TtsDemo.Instance.Spoken[0]);
        Assert.Equal("上课讲话", TestGirl.Instance.CurrentAnimation);
    }

    [Fact]
    public void MultipleGradesTheChosenLettersInOrder()
    {
        var s = Open(Title, "MultipleTopic_", "DoTheTitle_MultipleTopic", "CheckTheAnswersBackAction");
        // The clicks C, B, A, B turn B on and off again, leaving A and C. This matches "AC"
        // although C came first, so picks are compared in letter order; the empty option_d hides
        // Item_D.
        Assert.Contains("CheckTheAnswersBackAction(1)", s.Run("call MultipleTopic_ DoTheTitle_MultipleTopic InitData {\"id\":8,\"title\":\"偶数\",\"option_a\":\"2\",\"option_b\":\"3\",\"option_c\":\"4\",\"option_d\":\"\",\"answer\":\"AC\"} \"\" \"\" 0",
            "click MultipleTopic_/Item_C", "click MultipleTopic_/Item_B", "click MultipleTopic_/Item_A", "click MultipleTopic_/Item_B",
            "call MultipleTopic_ DoTheTitle_MultipleTopic OnSubmitAnswers"));
        Assert.False(s.Player.Obj("MultipleTopic_/Item_D").activeSelf);
    }

    [Fact]
    public void ExamChoiceGradesAWrongPickAndShowsBoth()
    {
        // Exam views take their question id as their name, so after InitData the paths start with
        // "21/".
        var s = Open(Exam, "RealPK_ChoiceTopic_New", "RealPK_ChoiceTopic_New", "CheckTheAnswersBackAction");
        Assert.Contains("CheckTheAnswersBackAction(0)", s.Run("call RealPK_ChoiceTopic_New RealPK_ChoiceTopic_New InitData {\"id\":21,\"title\":\"2×3=?\",\"option_a\":\"5\",\"option_b\":\"6\",\"option_c\":\"\",\"option_d\":\"\",\"answer\":\"B\"} \"\" \"\" 0",
            "click 21/Item_A", "call 21 RealPK_ChoiceTopic_New OnSubmitAnswers", "call 21 RealPK_ChoiceTopic_New SetRightAndWrong"));
        // A wrong pick marks both options: the pick A red, the key B green, and the key's letter
        // shown under CorrectAnswerShow.
        Assert.Equal(Colours.colorRed, Colour(s, "21/Item_A"));
        Assert.Equal(Colours.colorGreen, Colour(s, "21/Item_B"));
        Assert.Equal("B", s.Get<Text>("21/TopicContent/CorrectAnswerShow").text);
    }

    [Fact]
    public void ExamMultipleGradesTheChosenLetters()
    {
        var s = Open(Exam, "RealPK_MultipleTopic_New", "RealPK_MultipleTopic_New", "CheckTheAnswersBackAction");
        // C is clicked before A and still matches "AC".
        Assert.Contains("CheckTheAnswersBackAction(1)", s.Run("call RealPK_MultipleTopic_New RealPK_MultipleTopic_New InitData {\"id\":22,\"title\":\"大于5\",\"option_a\":\"9\",\"option_b\":\"1\",\"option_c\":\"7\",\"option_d\":\"3\",\"answer\":\"AC\"} \"\" \"\" 0",
            "click 22/Item_C", "click 22/Item_A", "call 22 RealPK_MultipleTopic_New OnSubmitAnswers"));
    }

    [Fact]
    public void ExamAnswerTakesTheChildsOwnMark()
    {
        var s = Open(Exam, "RealPK_AnswerTopic_New", "RealPK_AnswerTopic_New", "CheckTheAnswersBackAction", "CompleteCurrentTopicErrorAction");
        // Submitting before the child marks the task done gives the finish-first prompt; the parse
        // area stays hidden until btnDone is pressed.
        Assert.Contains("请做完题目再提交喔...", s.Run("call RealPK_AnswerTopic_New RealPK_AnswerTopic_New InitData {\"id\":23,\"title\":\"3+4\",\"analysis\":\"3+4=7\",\"parse\":\"7\"} \"\" \"\" 0",
            "call 23 RealPK_AnswerTopic_New OnSubmitAnswers"));
        Assert.False(s.Player.Obj("23/TopicContent/LinkImageTextParse").activeSelf);
        s.Run("click 23/TopicContent/DoneContent/btnDone");
        Assert.True(s.Player.Obj("23/TopicContent/LinkImageTextParse").activeSelf);
        // The grade is the child's own: btnDoneWrong makes the view report 0 with no answer
        // compared.
        Assert.Contains("CheckTheAnswersBackAction(0)", s.Run("click 23/TopicContent/AnswerContent/btnDoneWrong", "call 23 RealPK_AnswerTopic_New OnSubmitAnswers"));
    }

    [Fact]
    public void NavigationIconKeepsTheHighestState()
    {
        var s = Open(Exam, ".", "DoTheExamPaperPanel");
        // State 2 is set before state 1, so the later, lower state must not replace it.
        s.Run("call navigationIndexItem NavigationIndexItem OnSetItemIcon 2", "call navigationIndexItem NavigationIndexItem OnSetItemIcon 1");
        Assert.Equal("sprites1", s.Get<Image>("navigationIndexItem").sprite.name);
    }

    [Fact]
    public void GuideSpeaksItsStepsAndRemembersDontShowAgain()
    {
        var s = Open(Title, ".", "DoTheTitlePanel");
        var guide = s.Get<DoTheTitlePanel>(".").doTheTitlePanelGuide;
        // The step texts are set before the guide opens, since each step speaks its own Text.
        s.Get<Text>("DoTheTitlePanelGuide/Guide1_1/Text").text = "这里是题目";
        s.Get<Text>("DoTheTitlePanelGuide/Guide1_2/Text").text = "做完点提交";
        s.Run("call DoTheTitlePanelGuide DoTheTitlePanelGuide OnOpenLearnGuide_1", "click DoTheTitlePanelGuide/Guide1_1/btnNxet");
        Assert.Equal(new[] { "这里是题目", "做完点提交" }, TtsDemo.Instance.Spoken);
        Assert.False(guide.GuideList[0].gameObject.activeSelf);

        // Ticking the toggle before OK stores DoTheTitle_1 as 1. After 3 seconds the guide is
        // hidden and TestGirl has no animation.
        s.Run("toggle DoTheTitlePanelGuide/Guide1_2/Toggle", "click DoTheTitlePanelGuide/Guide1_2/btnOK", "wait 3");
        Assert.False(guide.gameObject.activeSelf);
        Assert.Null(TestGirl.Instance.CurrentAnimation);
        Assert.Equal(1, PlayerPrefs.GetInt("DoTheTitle_1"));

        guide.gameObject.SetActive(true);
        // When reopened, the guide adds nothing to the spoken list, and back hides it again.
        s.Run("call DoTheTitlePanelGuide DoTheTitlePanelGuide OnOpenLearnGuide_1", "back");
        Assert.Equal(2, TtsDemo.Instance.Spoken.Count);
        Assert.False(guide.gameObject.activeSelf);
    }
}
