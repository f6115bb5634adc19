/*
 * Drives the calculation mini-game through a Session's text commands and checks the panel's texts,
 * its star sprite and its level selection. The first test plays one round to a star and checks
 * that a three-second pause advances the round counter only once. It then closes the window. The
 * second test checks that opening the panel again, after another level was picked, brings back the
 * selection with the first level's toggle on.
 */
using UnityEngine.UI;
using Xunit;

public class CalculationTests
{
    const string Prefab = "UIPrefabs/MiniGame/CalculationPanel.prefab";

    [Fact]
    public void ARingHoldingTheTargetEarnsAStarAndTheNextRound()
    {
        var s = new Session();
        s.Run("open " + Prefab + " EnterGame", "click SelectiveClearanceController/ButStartRush");
        Assert.Equal("1", s.Get<Text>("GameControl/ImaNowResult/TexNowResult").text);

        // The first dot belongs to the last group, a single dot in both layouts.
        s.Run("click GameControl/BelowPointParent/ImaPullPrefab(Clone)");
        Assert.Equal("1", s.Get<Text>("GameControl/AboveBelowNumberParent/TexAboveNumber").text);
        Assert.Equal("9", s.Get<Text>("GameControl/AboveBelowNumberParent/TexBelowNumber").text);
        // The image under the first slot of ImaGuanKaXingXingParent is the one the won round adds.
        var star = s.Player.Obj("GameCommunal/GuanKaParent/ImaGuanKaXingXingParent").transform.GetChild(0).GetChild(0);
        Assert.Equal("_SpriteLiangXingXing", star.GetComponent<Image>().sprite.name);

        // Taking the group out and back in during the pause does not start a second round change.
        s.Run("drag GameControl/AbovePointParent/ImaPullPrefab(Clone) GameControl/BelowPointParent", "click GameControl/BelowPointParent/ImaPullPrefab(Clone)");
        // If taking the group out and dropping it back had started a second round change, the
        // counter would read past 2/5 once the wait is over.
        s.Run("wait 3");
        Assert.Equal("2/5", s.Get<Text>("GameCommunal/GuanKaParent/ImaGuanKa/TexGuanKa").text);
        Assert.Equal("2", s.Get<Text>("GameControl/ImaNowResult/TexNowResult").text);

        s.Run("drag GameControl/AbovePointParent/ImaPullPrefab(Clone) GameControl/BelowPointParent");
        Assert.Equal("0", s.Get<Text>("GameControl/AboveBelowNumberParent/TexAboveNumber").text);

        s.Run("back");
        // Closing the panel must remove its window from the UIManager, which is looked up by the
        // prefab path.
        Assert.Null(Singleton_My<UIManager>.Instance.FindWndByName(Prefab));
    }

    [Fact]
    public void EnteringAgainAfterAnotherLevelShowsTheLevelSelection()
    {
        var s = new Session();
        // The prefab is opened a second time while it is still shown, after level 2's toggle was
        // picked.
        s.Run("open " + Prefab + " EnterGame", "toggle SelectiveClearanceController/GuankaGroup/ToggleGuanKa2", "open " + Prefab + " EnterGame");
        Assert.True(s.Player.Obj("SelectiveClearanceController").activeSelf);
        Assert.True(s.Get<Toggle>("SelectiveClearanceController/GuankaGroup/ToggleGuanKa1").isOn);
    }
}
