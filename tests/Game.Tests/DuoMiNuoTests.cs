/*
 * Plays the domino mini-game. A single tile is dragged onto one spot to match the shown number,
 * and in level 3 two tiles fill two spots so that their values add up to it. Tile values come from
 * the digits after the tenth character of each tile's sprite name, plus one.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class DuoMiNuoTests
{
    const string Prefab = "UIPrefabs/MiniGame/DuoMiNuoGamePanel.prefab";

    /// <summary>The tiles' values, read from their pictures (SpriteList[value - 1]).</summary>
    static int[] Tiles(Session s) => Enumerable.Range(0, 3)
        .Select(i => int.Parse(s.Get<Image>("GameControl/BrandParent/" + i + "/ImaPoint" + i).sprite.name.Substring(10)) + 1).ToArray();

    static string Tile(int i) => "GameControl/BrandParent/" + i + "/ImaPoint" + i;

    /// <summary>
    /// Returns null while slot k has no child, so a star not yet earned can be asserted as null.
    /// </summary>
    static Transform Star(Session s, int k) => s.Player.Obj("GameCommunal/GuanKaParent/ImaGuanKaXingXingParent").transform.GetChild(k).Cast<Transform>().FirstOrDefault();

    [Fact]
    public void TheRightTileScoresAndAWrongOneGoesHome()
    {
        var s = new Session();
        s.Run("open " + Prefab + " Mediator_Init", "click SelectiveClearanceController/ButStartRush");
        // The number to find follows a two-character prefix in the text. Level 3's text has a
        // four-character prefix.
        int n = int.Parse(s.Get<Text>("GameControl/ImaFindNum/TextFindNum").text.Substring(2));
        int right = System.Array.IndexOf(Tiles(s), n), wrong = (right + 1) % 3;
        Transform wrongTile = s.Player.Obj(Tile(wrong)).transform;

        s.Run("drag " + Tile(wrong) + " GameControl/DanGe/DanGePoint");
        Assert.Equal("BrandParent", wrongTile.parent.parent.name);
        Assert.Null(Star(s, 0));

        s.Run("drag " + Tile(right) + " GameControl/DanGe/DanGePoint");
        Assert.Equal("_SpriteLiangXingXing", Star(s, 0).GetComponent<Image>().sprite.name);
        s.Run("wait 3");
        Assert.Equal("2/5", s.Get<Text>("GameCommunal/GuanKaParent/ImaGuanKa/TexGuanKa").text);

        s.Run("back");
        Assert.Null(Singleton_My<UIManager>.Instance.FindWndByName(Prefab));
    }

    [Fact]
    public void AWrongPairSendsTheParkedTileHome()
    {
        var s = new Session();
        s.Run("open " + Prefab + " Mediator_Init", "toggle SelectiveClearanceController/GuankaGroup/ToggleGuanKa3");
        int n = int.Parse(s.Get<Text>("GameControl/ImaFindNum/TextFindNum").text.Substring(4));
        var v = Tiles(s);
        // a is the first tile that has a partner summing to the number, and b is that partner. c
        // is the remaining index, because the indices 0, 1 and 2 add up to 3, e.g. a=0 and b=2
        // give c=1.
        int a = Enumerable.Range(0, 3).First(i => Enumerable.Range(0, 3).Any(j => j != i && v[i] + v[j] == n));
        int b = Enumerable.Range(0, 3).First(j => j != a && v[a] + v[j] == n), c = 3 - a - b;

        Transform tileA = s.Player.Obj(Tile(a)).transform, tileC = s.Player.Obj(Tile(c)).transform;

        s.Run("drag " + Tile(a) + " GameControl/LiangGe/LiangGePoint1", "drag " + Tile(c) + " GameControl/LiangGe/LiangGePoint2");
        // Pairing a with the wrong tile c sends a, the tile already parked, back under
        // BrandParent, while c stays on the second spot.
        Assert.Equal("BrandParent", tileA.parent.parent.name);
        Assert.Equal("LiangGePoint2", tileC.parent.name);

        s.Run("drag " + Tile(b) + " GameControl/LiangGe/LiangGePoint1", "drag " + Tile(a) + " GameControl/LiangGe/LiangGePoint2");
        Assert.Equal("_SpriteLiangXingXing", Star(s, 0).GetComponent<Image>().sprite.name);
    }
}
