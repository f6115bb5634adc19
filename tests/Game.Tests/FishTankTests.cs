/*
 * Plays the fish tank mini-game: fish are dragged from makeRange0 into two small tanks until each
 * tank holds the count shown in its text, which earns one star. The test checks that the fish move
 * on their own and that a tank's text hides when its count is met. It also checks that the first
 * tank is empty after four seconds.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class FishTankTests
{
    const string Prefab = "UIPrefabs/MiniGame/FishTankPanel.prefab";

    [Fact]
    public void BothTanksHoldingTheirCountsEarnAStar()
    {
        var s = new Session();
        s.Run("open " + Prefab + " eWnd_OnRegisterUILayer", "click SelectiveClearanceController/ButStartRush");
        int first = int.Parse(s.Get<Text>("obj_FishTankTxts0").text);
        int second = int.Parse(s.Get<Text>("obj_FishTankTxts1").text);
        Vector2 swim = s.Get<RectTransform>("makeRange0/obj_Fish(Clone)").anchoredPosition;
        s.Run("wait 0.1");
        Assert.NotEqual(swim, s.Get<RectTransform>("makeRange0/obj_Fish(Clone)").anchoredPosition);

        // Drops first + 1 fish into tank 1, one more than its count, so its text stays shown until
        // one fish is moved over to tank 2.
        for (int i = 0; i <= first; i++) s.Run("drag makeRange0/obj_Fish(Clone) obj_SmallFishTank1");
        Assert.True(s.Player.Obj("obj_FishTankTxts0").activeSelf);
        s.Run("drag obj_FishTanks0/obj_Fish(Clone) obj_SmallFishTank2");
        Assert.False(s.Player.Obj("obj_FishTankTxts0").activeSelf);
        // Together with the fish moved over, this brings tank 2 to exactly its count.
        for (int i = 1; i < second; i++) s.Run("drag makeRange0/obj_Fish(Clone) obj_SmallFishTank2");

        Assert.Equal("1/5", s.Get<Text>("GameCommunal/GuanKaParent/ImaGuanKa/TexGuanKa").text);
        var star = s.Player.Obj("GameCommunal/GuanKaParent/ImaGuanKaXingXingParent").transform.GetChild(0).GetChild(0);
        Assert.Equal("_SpriteLiangXingXing", star.GetComponent<Image>().sprite.name);
        // A fish dropped again during the pause, with both tanks still full, does not win again.
        s.Run("drag obj_FishTanks1/obj_Fish(Clone) obj_SmallFishTank2");
        Assert.Equal("1/5", s.Get<Text>("GameCommunal/GuanKaParent/ImaGuanKa/TexGuanKa").text);
        s.Run("wait 4");
        Assert.Equal(0, s.Player.Obj("obj_FishTanks0").transform.childCount);

        s.Run("back");
        Assert.Null(Singleton_My<UIManager>.Instance.FindWndByName(Prefab));
    }
}
