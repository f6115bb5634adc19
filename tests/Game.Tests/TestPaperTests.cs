/*
 * Checks a test-paper list item, the VIP gate in front of it and the analysis panel's difficulty
 * and knowledge views. Item opens the paper list, sets the account's VIP expiry and fills one item
 * with a paper of id 12 and two reports. It first registers Recorder for the analysis and exchange
 * paths so their openings are captured. Dispose restores both paths after each test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class TestPaperTests : IDisposable
{
    const string Analysis = "Hall/TestPaper/TestPaperAnalysisPanel.prefab";
    const string Exchange = "Hall/HomePage/ExchangeDetailsPanel.prefab";

    /// <summary>
    /// Any session from here runs without a server. The VIP expiry comes in through the account
    /// JSON; the tests pass a nonzero time for a VIP and 0 for none.
    /// </summary>
    static Session Item(int vipExpireTime)
    {
        var s = new Session();
        Recorder.Got.Clear();
        Singleton_My<UIManager>.Instance.Register<Recorder>(Analysis);
        Singleton_My<UIManager>.Instance.Register<Recorder>(Exchange);
        s.Run("open Hall/TestPaper/TestPaperPanel.prefab",
            "set - UnityAndroidCommunicationDemo AccountVo {\"userInfo\":{\"vip_expire_time\":" + vipExpireTime + "}}",
            "call testPaperItem TestPaperItem InitCurrentItem {\"id\":12,\"name\":\"期中卷\",\"subject_id\":2,\"score\":100,\"content_count\":20,"
            + "\"difficulty\":\"中等\",\"tag\":\"热\",\"report\":[{\"id\":5},{\"id\":6}]} open back");
        return s;
    }

    /// <summary>The two paths open with the base Window again, as for the tests after this one.</summary>
    public void Dispose()
    {
        // xUnit makes a new instance for each test and disposes it afterwards, so this runs after
        // every test, even a failed one.
        Singleton_My<UIManager>.Instance.Register<Window>(Analysis);
        Singleton_My<UIManager>.Instance.Register<Window>(Exchange);
    }

    [Fact]
    public void AVipOpensThePaperAndTheReportButtonOpensTheLastReport()
    {
        var s = Item(1700000000);
        Assert.Equal("100分 20题 中等 期中卷 热", string.Join(" ", new[] { "txtTotalScoreNumber", "txtTopicQuantityNumber",
            "txtDegreeDifficultyNumber", "txtName", "imgHot/0" }.Select(p => s.Get<Text>("testPaperItem/" + p).text)));
        Assert.Equal("LabelSprites1", s.Get<Image>("testPaperItem/imgHot").sprite.name);

        string opened = s.Run("click testPaperItem/btnStart");
        // The paper handed on is the fields the item serializes: subject_name is null, and tag and
        // report are dropped.
        Assert.Contains("openTestPaper({\"id\":12,\"name\":\"期中卷\",\"subject_id\":2,\"subject_name\":null,\"score\":100,\"content_count\":20,\"difficulty\":\"中等\"})", opened);
        Assert.Contains("actionCliskBack(testPaperItem)", opened);

        s.Run("click testPaperItem/btnPresentation");
        // The report button opens the analysis exactly once with message One. It carries paper id
        // 12 and report id 6, the last of the two reports given.
        var (id, report) = Assert.Single(Recorder.Got);
        Assert.Equal(UIMsgID.One, id);
        Assert.Equal((12, 6), (((TestPaperReportInfo)report).TestPaperID, ((TestPaperReportInfo)report).id));
    }

    [Fact]
    public void WithoutVipThePaperStaysShutAndTheExchangeIsOffered()
    {
        var s = Item(0);
        // Without VIP, clicking the item opens no paper and asks for an exchange instead.
        Assert.DoesNotContain("openTestPaper(", s.Run("click testPaperItem"));
        Assert.Equal("当前知识点需要兑换喔 ？", s.Get<Text>("/UIRoot/CommonConfirm/TexContent").text);

        s.Run("click /UIRoot/CommonConfirm/ButOk");
        // OK opens the exchange window with message Four and "Alone", and the window stays
        // registered as open.
        Assert.Equal((UIMsgID.Four, (object)"Alone"), Assert.Single(Recorder.Got));
        Assert.NotNull(Singleton_My<UIManager>.Instance.FindWndByName(Exchange));
    }

    [Fact]
    public void TheAnalysisShowsTheDifficultySlicesAndAKnowledgeRowEach()
    {
        var s = new Session();
        s.Run("open " + Analysis + " One",
            "call DifficultyPanel DifficultyPanel OnInitCurrentPanel [{\"name\":\"简单\",\"rate\":\"50\"},{\"name\":\"困难\",\"total\":\"2\",\"score\":\"20\","
            + "\"rate\":\"20\",\"right_score\":\"10\",\"right_score_rate\":\"50\"},{\"name\":\"中等\",\"rate\":\"30\"}]",
            "call KnowledgePointsPanel KnowledgePointsPanel OnInitCurrentPanel [{\"book_name\":\"有理数\"},{\"book_name\":\"方程\",\"score_rate\":\"70%\"}]");
        // The rates 50, 20 and 30, given in that order, are expected as 20, 30 and 50 after
        // rounding.
        Assert.Equal(new[] { 20, 30, 50 }, s.Get<WMG_Pie_Graph>("DifficultyPanel/_Graph").sliceValues.Select(Mathf.RoundToInt));
        // The first score row shows the only entry that has totals, with % added to its rate (20)
        // and its score rate (50).
        Assert.Equal("2 20 20% 10 50%", string.Join(" ", new[] { "txtTopicNumber", "txtScore_1", "txtRatioOfPoints", "txtScore_2", "txtScoreRate" }
            .Select(p => s.Get<Text>("DifficultyPanel/scoreItems0/" + p).text)));

        const string content = "KnowledgePointsPanel/Knowledge_Item_SV/Viewport/Knowledge_Item_Content";
        // The first knowledge entry fills a Knowledge_Item row and the last fills a
        // LastKnowledge_Item row.
        Assert.Equal("有理数", s.Get<Text>(content + "/Knowledge_Item(Clone)/txtTitleNumber").text);
        Assert.Equal("70%", s.Get<Text>(content + "/LastKnowledge_Item(Clone)/txtProportion").text);

        s.Run("call KnowledgePointsPanel KnowledgePointsPanel OnCloseCurrentPanel");
        // Closing removes the created rows and leaves only the FristKnowledge_Item row under the
        // content.
        Assert.Equal("FristKnowledge_Item", Assert.Single(s.Player.Obj(content).transform.Cast<Transform>()).name);
    }
}
