using System.Linq;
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
            "drag DragEnhanceView btnRapidAccess");
        Assert.Equal(300f, s.Player.Obj("btnRapidAccess").transform.position.x - s.Player.Obj("DragEnhanceView").transform.position.x);
        Assert.Equal(new[] { 300f, -300f, 0f }, new[] { "Notice1", "Notice2", "Notice3" }
            .Select(n => s.Player.Obj("enhanceScrollView/" + n).transform.localPosition.x));
    }
}
