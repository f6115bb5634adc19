/*
 * Opens the learning-subjects panel and drives its chapter and checkpoint items by direct calls
 * and clicks. The first opening speaks an intro, plays an animation and stores a PlayerPrefs key,
 * and the template items stay hidden. Clicked items print the action call with the arguments they
 * pass. Checkpoints refuse clicks while locked and pass different arguments once OnLockUp false
 * supplies an action.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LearningTests
{
    const string Chapters = "SubjectCheckpointPanel/Chapter_SV/Viewport/ChapterContent/";

    /// <summary>
    /// Each test gets a fresh session with PlayerPrefs cleared, so the panel always counts as a
    /// first opening.
    /// </summary>
    static Session Open()
    {
        var s = new Session();
        s.Run("open Hall/Learn/LearningSubjectsPanel.prefab One");
        return s;
    }

    [Fact]
    public void TheFirstOpeningSpeaksTheIntroAndHidesTheTemplates()
    {
        var s = Open();
        // Spoken[^1] is the last line handed to speech.
        Assert.Equal("基础学习模块是按照章节进行学习，跟学校进度基本同步", TtsDemo.Instance.Spoken[^1]);
        Assert.Equal("上课讲话", TestGirl.Instance.CurrentAnimation);
        // After six seconds the intro animation has ended and none is playing.
        s.Run("wait 6");
        Assert.Null(TestGirl.Instance.CurrentAnimation);
        Assert.True(PlayerPrefs.HasKey("TextbookLearning"));

        Assert.False(s.Player.Obj("SubjectCheckpointPanel/ChapterItem").activeSelf);
        Assert.False(s.Player.Obj("VideoExhibitionPanel").activeSelf);
        // The checkpoint panel is parked far off screen at 5000,5000 until it is needed.
        Assert.Equal(new Vector2(5000, 5000), s.Get<RectTransform>("SubjectCheckpointPanel").anchoredPosition);
    }

    [Fact]
    public void AChapterShowsItsStarsAndAClickPassesItsId()
    {
        var s = Open();
        // The chapter JSON fills the item, and the click prints the action with the chapter id 11
        // first.
        string clicked = s.Run("call " + Chapters + "0 ChapterItem InitCurrentItem {\"id\":11,\"name\":\"数一数\",\"star\":3,\"total_star\":9} false -",
            "click " + Chapters + "0");
        Assert.Contains("InitCurrentItem.action(11, 0)", clicked);
        Assert.Equal("数一数", s.Get<Text>(Chapters + "0/_name").text);
        Assert.Equal("3/9", s.Get<Text>(Chapters + "0/starNumber").text);

        // OnAddStars adds to the shown count: 3 + 2 = 5 of 9.
        s.Run("call " + Chapters + "0 ChapterItem OnAddStars 2");
        Assert.Equal("5/9", s.Get<Text>(Chapters + "0/starNumber").text);
    }

    [Fact]
    public void ALockedCheckpointIsRefusedAndAnUnlockedOneOpens()
    {
        var s = Open();
        const string Item = "CheckpointContentPanel/0";
        // Two of three stars earned lights slots 0 and 1 and leaves slot 2 unlit.
        s.Run("call " + Item + " Checkpoint InitCurrentItem {\"id\":7,\"name\":\"第2关\",\"star\":2,\"total_star\":3} null",
            "call " + Item + " Checkpoint OnLockUp true");
        Assert.Equal("第2关", s.Get<Text>(Item + "/txtName").text);
        Assert.Equal("stars1", s.Get<Image>(Item + "/btnOpenCheckpoint/Stars/1").sprite.name);
        Assert.Equal("stars0", s.Get<Image>(Item + "/btnOpenCheckpoint/Stars/2").sprite.name);
        Assert.True(s.Player.Obj(Item + "/imgLock").activeSelf);
        Assert.Equal("CheckpointBGs1", s.Get<Image>(Item + "/btnOpenCheckpoint").sprite.name);
        // While locked, the click reaches no action.
        Assert.DoesNotContain("openTopicAction", s.Run("click " + Item + "/btnOpenCheckpoint"));

        // Unlocking swaps in the open background and registers the action the click then calls.
        s.Run("call " + Item + " Checkpoint OnLockUp false -");
        Assert.False(s.Player.Obj(Item + "/imgLock").activeSelf);
        Assert.Equal("CheckpointBGs0", s.Get<Image>(Item + "/btnOpenCheckpoint").sprite.name);
        Assert.Contains("OnLockUp.openTopicAction(0)", s.Run("click " + Item + "/btnOpenCheckpoint"));
    }

    [Fact]
    public void AnOpenCheckpointPassesItselfAndOnceUnlockedItsChapter()
    {
        var s = Open();
        const string Item = "CheckpointContentPanel/1";
        s.Run("call " + Item + " OpenCheckpoint InitCurrentItem {\"id\":8,\"name\":\"第3关\",\"star\":1,\"total_star\":3} -");
        Assert.Equal("stars1", s.Get<Image>(Item + "/Stars/0").sprite.name);
        Assert.Equal("stars0", s.Get<Image>(Item + "/Stars/1").sprite.name);
        // Before OnLockUp, the click passes the item's index, 1.
        Assert.Contains("InitCurrentItem.openTopicAction(1)", s.Run("click " + Item + "/btnOpenCheckpoint"));

        s.Run("call " + Item + " OpenCheckpoint OnLockUp false -");
        // After unlocking, the click passes the checkpoint's data, id 8, instead.
        Assert.Contains("OnLockUp.openTopicAction({\"id\":8,", s.Run("click " + Item + "/btnOpenCheckpoint"));
    }
}
