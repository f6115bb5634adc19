/*
 * Plays one round of the pattern game. Four top slots hold an evenly stepping row with one number
 * hidden, and three pieces offer candidates. A wrong piece changes nothing, while the right one
 * shows the number, earns a star and gives 1/5. After the pause a new round deals three pieces
 * again, and back closes the window.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class PatternTests
{
    const string Prefab = "UIPrefabs/MiniGame/PatternPanel.prefab";
    const string Pieces = "Game/Make/obj_BottomItemParnet";

    /// <summary>
    /// A slot's or piece's number is the text of its first child.
    /// </summary>
    static int Number(Transform t) => int.Parse(t.GetChild(0).GetComponent<Text>().text);

    [Fact]
    public void TheMissingNumberEarnsAStarAndAnotherIsRefused()
    {
        var s = new Session();
        s.Run("open " + Prefab + " eBackClik", "click SelectiveClearanceController/ButStartRush");
        var top = s.Player.Obj("obj_TopItemParent").transform;
        // The hole is the first of slots 0 to 3 whose number child is hidden.
        int hole = Enumerable.Range(0, 4).First(i => !top.GetChild(i).GetChild(0).gameObject.activeSelf);
        // The step comes from two adjacent shown slots. For hole 3 these are slots 2 and 1;
        // otherwise slots 4 and 3.
        int step = hole == 3 ? Number(top.GetChild(2)) - Number(top.GetChild(1)) : Number(top.GetChild(4)) - Number(top.GetChild(3));
        // Count back from slot 4. If slot 4 is 10, the step is 2 and the hole is 1, the answer is
        // 10 - 3 * 2 = 4.
        int answer = Number(top.GetChild(4)) - (4 - hole) * step;
        var pieces = s.Player.Obj(Pieces).transform;
        // Returns the index of the first piece whose number matches the answer, or of the first
        // one that does not.
        int Piece(bool right) => Enumerable.Range(0, 3).First(i => (Number(pieces.GetChild(i)) == answer) == right);

        s.Run($"drag {Pieces}/#{Piece(false)} obj_TopItemParent/#{hole}");
        Assert.Equal("0/5", s.Get<Text>("GameCommunal/GuanKaParent/ImaGuanKa/TexGuanKa").text);
        Assert.False(top.GetChild(hole).GetChild(0).gameObject.activeSelf);

        s.Run($"drag {Pieces}/#{Piece(true)} obj_TopItemParent/#{hole}");
        Assert.Equal("1/5", s.Get<Text>("GameCommunal/GuanKaParent/ImaGuanKa/TexGuanKa").text);
        Assert.True(top.GetChild(hole).GetChild(0).gameObject.activeSelf);
        var star = s.Player.Obj("GameCommunal/GuanKaParent/ImaGuanKaXingXingParent").transform.GetChild(0).GetChild(0);
        Assert.Equal("_SpriteLiangXingXing", star.GetComponent<Image>().sprite.name);

        // After 3.5 s the next round has dealt three pieces.
        s.Run("wait 3.5");
        Assert.Equal(3, s.Player.Obj(Pieces).transform.childCount);
        s.Run("back");
        Assert.Null(Singleton_My<UIManager>.Instance.FindWndByName(Prefab));
    }
}
