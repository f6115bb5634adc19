/*
 * Opens each mini-game window with the message given after its path. The level picker must be
 * shown only for rows marked true, and GameControl never appears in the listing; back must then
 * close the window.
 */
using Xunit;

public class MiniGameWindowsTests
{
    [Theory]
    [InlineData("CircusTroupePanel", "eOnBackPush", true)]
    [InlineData("StaffGauge1Panel", "eBackClik", true)]
    [InlineData("Statistics1Panel", "eUninstall", true)]
    [InlineData("Statistics2Panel", "eStatistics2_1", true)]
    [InlineData("MultiDigitOperationPanel", "Close", false)]
    [InlineData("TheNumberOfBalancePanel", "UI_MSG_BACK_BTN", false)]
    public void TheWindowShowsItsLevelPickerAndBackClosesIt(string panel, string message, bool picker)
    {
        var s = new Session();
        string prefab = "UIPrefabs/MiniGame/" + panel + ".prefab";
        string shown = s.Run("open " + prefab + " " + message, "show");
        Assert.Equal(picker, shown.Contains("SelectiveClearanceController"));
        Assert.DoesNotContain("GameControl", shown);

        s.Run("back");
        Assert.Null(Singleton_My<UIManager>.Instance.FindWndByName(prefab));
    }
}
