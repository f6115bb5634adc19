/*
 * Opens the profile panel against the server and checks the date, the weekday, a saying and the
 * study totals. It also checks the curves drawn from the server's daily data. The date check
 * accepts today or tomorrow so a run across midnight still passes.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MyPositionTests
{
    static Session Open()
    {
        var s = new Session(server: true);
        s.Run("open Hall/MyPos/MyPositionPanel.prefab");
        return s;
    }

    [Fact]
    public void TheProfileShowsTheDayASayingAndTheStudyTotals()
    {
        // The day the panel opened on: today, or tomorrow once midnight has passed.
        var days = new[] { DateTime.Today, DateTime.Today.AddDays(1) };
        using var s = Open();
        Assert.Contains(s.Get<Text>("txtDate").text, days.Select(d => d.Year + "年" + d.Month + "月" + d.Day + "日"));
        // DayOfWeek counts from Sunday as 0, which indexes 日 in the weekday characters.
        Assert.Contains(s.Get<Text>("txtWeek").text, days.Select(d => "星期" + "日一二三四五六"[(int)d.DayOfWeek]));
        Assert.NotEmpty(s.Get<Text>("txtGossip").text);

        // The recent-study record is stored before InitCurrentPanel so the panel can read it from
        // PlayerPrefs.
        PlayerPrefs.SetString("RecentStudies", "{\"data\":{\"id\":12,\"BookName\":\"数学一年级上册\",\"recentStudiesInfo\":{\"chapterName\":\"第一章\",\"nodeName\":\"认识数字\"}}}");
        s.Run("call MyChemistryPanel MyChemistryPanel InitCurrentPanel");
        Assert.Equal("1042题", s.Get<Text>("MyChemistryPanel/txtAccumulatedTopic").text);
        Assert.Equal("72%", s.Get<Text>("MyChemistryPanel/txtAccuracyRate").text);
        Assert.Equal("2562", s.Get<Text>("MyChemistryPanel/txtCumulativeUseTime").text);
        Assert.Equal("已突破 15/22 知识点", s.Get<Text>("MyChemistryPanel/LatestLearningItems_Subject/txtKnowledgePointsNumber").text);
    }

    [Fact]
    public void EachCurveIsPlottedFromTheServersDaysPerSubject()
    {
        using var s = Open();
        const string Diagram = "MyChemistryPanel/DiagramPanel";
        var graph = s.Get<DiagramPanel>(Diagram).WMG_;
        var series = graph.lineSeries[0].GetComponent<WMG_Series>();
        s.Run("click MyChemistryPanel/btnOpenTopicCurve", "wait 0.1");
        Assert.Equal("单位(题)", s.Get<Text>(Diagram + "/txtCompany").text);
        // Seven points, one per day, with x running 0 to 6.
        Assert.Equal(new[] { 24f, 37, 50, 63, 16, 29, 42 }, series.pointValues.Select(p => p.y));
        Assert.Equal(new[] { 0f, 1, 2, 3, 4, 5, 6 }, series.pointValues.Select(p => p.x));
        // The question curve's axis tops out at 100, while the minutes curve uses 200.
        Assert.Equal(100, graph.yAxis.AxisMaxValue);

        s.Run("click " + Diagram + "/btnPhysics", "wait 0.1");
        Assert.Equal(66, series.pointValues[0].y);

        // Back leaves the diagram before the use-time curve is opened, and the same series is
        // redrawn.
        s.Run("back", "click MyChemistryPanel/btnOpenUseTimeCurve", "wait 0.1");
        Assert.Equal("单位(分)", s.Get<Text>(Diagram + "/txtCompany").text);
        Assert.Equal(200, graph.yAxis.AxisMaxValue);
        Assert.Equal(7, series.pointValues.Count);
    }
}
