/*
 * Fills the preschool-survey results with JSON and checks the counts, rates and fill shares shown.
 * It also steps through the guide: each page speaks, and a ticked toggle is stored. The next time,
 * the first page is skipped and back closes the guide.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class PreschoolSurveyTests
{
    const string Prefab = "Hall/Learn/PreschoolSurveyPanel.prefab";

    [Fact]
    public void TheResultsShowTheCountsAndTheRateFillsItsShare()
    {
        var s = new Session();
        s.Run("open " + Prefab,
            "call BasicsModular ModularAnalysis OnSetCurrentItem {\"accuracy\":70,\"right\":7,\"wrong\":3}",
            "call pointAnalysisItem PointAnalysisItem InitCurrentItem {\"name\":\"加法\",\"count\":6,\"right\":5,\"accuracy\":83}");
        // The total is 7 right plus 3 wrong, which is 10 questions. The 70% rate carries a size
        // tag of 28.
        Assert.Equal("<size=28>70%\n</size>正确率 10题 7题 3题", string.Join(" ", s.Get<Text>("BasicsModular/imgRightRate/txtRightRate").text,
            s.Get<Text>("BasicsModular/txtAll").text, s.Get<Text>("BasicsModular/txtYes").text, s.Get<Text>("BasicsModular/txtError").text));
        // 0.3 is the wrong share, 3 of 10, or 1 - 0.70.
        Assert.Equal(0.3f, s.Get<Image>("BasicsModular/imgCorrect").fillAmount, 4);
        Assert.Equal("加法 6题 5题 83%", string.Join(" ", s.Get<Text>("pointAnalysisItem/txtName").text, s.Get<Text>("pointAnalysisItem/txtNumber").text,
            s.Get<Text>("pointAnalysisItem/txtCorrectQuantity").text, s.Get<Text>("pointAnalysisItem/txtAccuracyRate").text));
    }

    [Fact]
    public void TheGuideStepsThroughItsPagesAndOnceTickedIsSkipped()
    {
        var s = new Session();
        var spoken = MonoSingleton<TtsDemo>.Instance.Spoken;
        // Clearing the spoken list lets the counts below start from zero.
        spoken.Clear();
        s.Run("open " + Prefab, "call preschoolSurveyGuide PreschoolSurveyGuide OnOpenLearnGuide", "click preschoolSurveyGuide/Guide1/btnNxet");
        Assert.False(s.Player.Obj("preschoolSurveyGuide/Guide1").activeSelf);
        // Opening the guide and turning one page speaks two lines.
        Assert.Equal(2, spoken.Count);

        s.Run("click preschoolSurveyGuide/Guide2/btnNxet", "toggle preschoolSurveyGuide/Guide3/Toggle", "click preschoolSurveyGuide/Guide3/btnOK");
        Assert.False(s.Player.Obj("preschoolSurveyGuide").activeSelf);
        // The ticked toggle stores 1 under the guide's PlayerPrefs key.
        Assert.Equal(1, PlayerPrefs.GetInt("PreschoolSurveyGuide"));

        // The panel shows the guide again: the first page is skipped and back closes the guide.
        s.Player.Obj("preschoolSurveyGuide").SetActive(true);
        s.Run("call preschoolSurveyGuide PreschoolSurveyGuide OnOpenLearnGuide");
        // Only one more line is spoken, because the stored tick skips the first page.
        Assert.Equal(3, spoken.Count);
        s.Run("back");
        Assert.False(s.Player.Obj("preschoolSurveyGuide").activeSelf);
    }
}
