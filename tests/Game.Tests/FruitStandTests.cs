/*
 * Plays the fruit stand mini-game: the formula's two addends add up to 10, and pieces from
 * ResultNumberParent are dragged into two result slots. The piece under 2 is refused, and the same
 * piece dropped twice into the first slot earns nothing. The right pair earns a star and, after
 * three seconds, moves progress to 2/5.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class FruitStandTests
{
    const string Prefab = "UIPrefabs/MiniGame/FruitStandPanel.prefab";

    [Fact]
    public void TheDigitsOfTheSumEarnAStarAndTheProgressMovesOn()
    {
        var s = new Session();
        s.Run("open " + Prefab + " eWnd_OnRegisterUILayer", "click SelectiveClearanceController/ButStartRush");
        var sides = s.Get<Text>("GameControl/Formula/ImaFormula/TexFormula").text.Split('+');
        Assert.Equal(10, int.Parse(sides[0]) + int.Parse(sides[1]));

        s.Run("drag GameControl/ResultNumberParent/2/0 GameControl/ResultPoint/ImaResultPoint0");
        Assert.Equal(0, s.Player.Obj("GameControl/ResultPoint/ImaResultPoint0").transform.childCount);
        // The tens digit dropped twice does not solve the sum.
        s.Run("drag GameControl/ResultNumberParent/1/0 GameControl/ResultPoint/ImaResultPoint0",
            "drag GameControl/ResultNumberParent/1/#0 GameControl/ResultPoint/ImaResultPoint0");
        var slot = s.Player.Obj("GameCommunal/GuanKaParent/ImaGuanKaXingXingParent").transform.GetChild(0);
        Assert.Equal(0, slot.childCount);
        // Only the piece from ResultNumberParent/0, dropped in the second slot, completes the sum
        // and adds the star under the first slot.
        s.Run("drag GameControl/ResultNumberParent/0/0 GameControl/ResultPoint/ImaResultPoint1");
        var star = slot.GetChild(0);
        Assert.Equal("_SpriteLiangXingXing", star.GetComponent<Image>().sprite.name);

        s.Run("wait 3");
        Assert.Equal("2/5", s.Get<Text>("GameCommunal/GuanKaParent/ImaGuanKa/TexGuanKa").text);
        s.Run("back");
        Assert.Null(Singleton_My<UIManager>.Instance.FindWndByName(Prefab));
    }
}
