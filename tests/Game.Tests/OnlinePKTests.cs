/*
 * Checks two online-PK windows. The ranking panel's scroll view reference must be set, and the
 * announcements must settle after a drag. The aircraft bar measures its run only after half a
 * second.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class OnlinePKTests
{
    [Fact]
    public void TheRankingListHasItsScrollViewAndTheAnnouncementsSettleAfterADrag()
    {
        var s = new Session();
        s.Run("open Hall/OnlinePKPanel/OnlinePKRankingPanel.prefab");
        Assert.Same(s.Get<ScrollRectRef>("Ranking_SV"), s.Get<OnlinePKRankingPanel>(".").mScrollRect);

        // A drag one announcement wide to the right brings the one on the left to the middle.
        s.Run("open Hall/OnlinePKPanel/OnlinePKPanel.prefab", "call DragEnhanceView UDragEnhanceView SetScrollView enhanceScrollView",
            "drag DragEnhanceView DragEnhanceView 300 0");
        // After the drag, Notice3 sits at the middle, x 0, with its neighbours one width of 300 on
        // either side.
        Assert.Equal(new[] { 300f, -300f, 0f }, new[] { "Notice1", "Notice2", "Notice3" }
            .Select(n => s.Player.Obj("enhanceScrollView/" + n).transform.localPosition.x));
    }

    [Fact]
    public void TheAircraftBarMeasuresItsRunHalfASecondAfterOpening()
    {
        var s = new Session();
        s.Run("open Hall/OnlinePKPanel/OnlinePKDoTheTitlePanel.prefab");
        // The target, start and aircraft positions are set before the measurement runs.
        s.Get<RectTransform>("targetPos").localPosition = new Vector3(0, 400, 0);
        s.Get<RectTransform>("feijiPos").localPosition = new Vector3(0, -200, 0);
        s.Get<RectTransform>("feijiPos").sizeDelta = new Vector2(60, 60);
        s.Get<RectTransform>("imgMyAircraft").localPosition = new Vector3(-100, -200, 0);
        var panel = s.Get<OnlinePKDoTheTitlePanel>(".");
        s.Run("wait 0.4");
        // At 0.4 s nothing is measured yet.
        Assert.Equal(0f, panel.aircraftTotalHeight);
        s.Run("wait 0.1");
        // 540 is the target's 400 minus the start's -200, less the start marker's height of 60.
        Assert.Equal(540f, panel.aircraftTotalHeight);
        Assert.Equal(new Vector3(-100, -200, 0), panel.v_myStartingPoint);
    }
}
