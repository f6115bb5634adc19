/*
 * Drives the hall and home-page windows and records what they ask of the platform helpers. The
 * tests cover the microphone request, share calls, the VIP button shown or hidden by the server's
 * switch, the exchange window opened on top, the introduction panel's purchase buttons, the
 * sign-in week's day states, and closing the enlarged picture. Shared lists are counted before
 * each action so that only new entries are compared.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class HallTests
{
    [Fact]
    public void TheHallAsksForTheMicrophoneAndTheGiftButtonSharesTheApplet()
    {
        var s = new Session();
        // The request and share lists persist across sessions, so their current lengths are kept
        // and Skip compares only what this test adds.
        var (asked, shared) = (MyHeadPortraitHelper.GetInstance().Requested.Count, ShareSDKComponent.Instance.Shared.Count);
        s.Run("open Hall/HallPanel.prefab");
        Assert.Equal(new[] { "android.permission.RECORD_AUDIO" }, MyHeadPortraitHelper.GetInstance().Requested.Skip(asked));

        UnityAndroidCommunicationDemo.Instance.appConfigure.applet_url = "https://applet.example/gift";
        s.Run("click btnGiftShare");
        // Each share is printed as a five-part tuple; only the applet URL and title are filled
        // here.
        Assert.Equal(new[] { ("", "https://applet.example/gift", "哆啦AI学", "", 2) }, ShareSDKComponent.Instance.Shared.Skip(shared));
    }

    [Fact]
    public void TheHomePageSharesTheAppAndItsVipButtonOpensTheExchangeOnTop()
    {
        const string Exchange = "Hall/HomePage/ExchangeDetailsPanel.prefab";
        // The server session is disposed at the end, which stops its process.
        using var s = new Session(server: true);
        int shared = ShareSDKComponent.Instance.Shared.Count;
        UnityAndroidCommunicationDemo.Instance.appConfigure.share = "https://app.example/download";
        s.Run("open Hall/HomePage/HomePagePanel.prefab", "wait 0.2", "click btnShaderApp");
        Assert.Equal(new[] { ("", "https://app.example/download", "哆啦AI学", "下载APP地址", 2) }, ShareSDKComponent.Instance.Shared.Skip(shared));

        s.Run("click btnVip");
        var root = Singleton_My<UIManager>.Instance.FindWndByName(Exchange).GameObject.transform;
        Assert.True(root.gameObject.activeInHierarchy);
        // The last sibling index means the exchange window is drawn above the others under the
        // same parent.
        Assert.Equal(root.parent.childCount - 1, root.GetSiblingIndex());
    }

    [Fact]
    public void TheVipButtonShowsOnlyWhenTheServersSwitchIsOn()
    {
        // With the server's switch on, "show" lists btnVip as an indented child of the page.
        using (var s = new Session(server: true))
            Assert.Contains("  btnVip", s.Run("open Hall/HomePage/HomePagePanel.prefab", "wait 0.2", "show"));
        // Without a server the switch never arrives, so btnVip is missing from the listing.
        Assert.DoesNotContain("btnVip", new Session().Run("open Hall/HomePage/HomePagePanel.prefab", "wait 0.2", "show"));
    }

    [Fact]
    public void TheExchangePanelIntroducesABookOrAPaperAndItsButtonsBuy()
    {
        var s = new Session();
        // The generic method is given a JSON object, and the two purchase clicks print the actions
        // they invoke.
        s.Run("open Hall/HomePage/ExchangeDetailsPanel.prefab Four");
        string bought = s.Run("call IntroductionPanel IntroductionPanel InitCurrentPanel<SubjectVO> - - {\"name\":\"数学一年级上册\",\"summary\":\"同步练习\"}",
            "click IntroductionPanel/btnPurchase", "click IntroductionPanel/btnPurchaseVIP");
        Assert.Equal("数学一年级上册", s.Get<Text>("IntroductionPanel/txtTitle").text);
        Assert.Equal("同步练习", s.Get<Text>("IntroductionPanel/txtContent").text);
        Assert.Contains("actionPurchase()", bought);
        // The action name is matched exactly as the panel prints it.
        Assert.Contains("actioPurchaseVIP()", bought);

        s.Run("call IntroductionPanel IntroductionPanel InitCurrentPanel<TestPaperListVONew> - - {\"name\":\"期中测试卷\"}");
        Assert.Equal("期中测试卷", s.Get<Text>("IntroductionPanel/txtTitle").text);
    }

    [Fact]
    public void TheSignInWeekRunsThroughBothRowsAndADayShowsItsState()
    {
        var s = new Session();
        s.Run("open Hall/HomePage/SingInPanel.prefab",
            "call SingInContent_2/0 SingInDayControl OnSetSingInDay 1", "call SingInContent_2/1 SingInDayControl OnSetSingInDay 0");
        // The first toggle of the second row is the fifth day, index 4, in togDayList.
        Assert.Same(s.Get<SingInDayControl>("SingInContent_2/0"), s.Get<SingInPanel>(".").togDayList[4]);
        Assert.False(s.Player.Obj("SuccessHintPanel").activeSelf);

        // Day state 1 gives the sprites1 background and a white label. State 0 gives sprites0 and
        // the colorBuld label.
        Assert.Equal("sprites1", s.Get<Image>("SingInContent_2/0/Background").sprite.name);
        Assert.Equal(Color.white, s.Get<Text>("SingInContent_2/0/Label").color);
        Assert.Equal("sprites0", s.Get<Image>("SingInContent_2/1/Background").sprite.name);
        Assert.Equal(UnityAndroidCommunicationDemo.Instance.colorBuld, s.Get<Text>("SingInContent_2/1/Label").color);
    }

    [Fact]
    public void ATapOnTheEnlargedPictureClosesIt()
    {
        const string Prefab = "Hall/Topic/EnlargedShowPicturePanel.prefab";
        var s = new Session();
        s.Run("open " + Prefab);
        // The back-push action is registered after opening, so the tap on the root goes through it
        // and closes the window.
        UnityAndroidCommunicationDemo.Instance.OnBtnBackPush(() => Singleton_My<UIManager>.Instance.CloseWnd(Prefab));
        s.Run("click .");
        Assert.Null(Singleton_My<UIManager>.Instance.FindWndByName(Prefab));
    }
}
