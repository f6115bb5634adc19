/*
 * Exercises the coin mini-game in three levels: sorting one coin into the box with its sprite,
 * adding coins to a red box until the shown target is met, and a finish button that counts only
 * when the sum is met. Each coin's value is read from its sprite name as an invariant-culture
 * number. Drag commands address a coin by its sibling index under makeRange, because all the coins
 * share a name.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ChinaCoinTests
{
    const string Prefab = "UIPrefabs/MiniGame/ChinaCoinPanel.prefab";

    static Session Open(string start)
    {
        var s = new Session();
        s.Run("open " + Prefab + " eOnBackPush", start);
        return s;
    }

    static string Progress(Session s) => s.Get<Text>("GameCommunal/GuanKaParent/ImaGuanKa/TexGuanKa").text;
    static List<GameObject> Coins(Session s) => s.Player.Obj("makeRange").transform.Cast<Transform>().Select(t => t.gameObject).ToList();
    static double Number(string text) => double.Parse(text, CultureInfo.InvariantCulture);
    static double Value(GameObject coin) => Number(coin.GetComponent<Image>().sprite.name);
    static string Drag(GameObject coin, string target) => $"drag makeRange/CoinItem[{coin.transform.GetSiblingIndex()}] {target}";

    [Fact]
    public void ACoinDroppedOnTheBoxOfItsValueEarnsAStar()
    {
        var s = Open("click SelectiveClearanceController/ButStartRush");
        var coin = s.Player.Obj("makeRange/CoinItem");
        var boxes = s.Player.Obj("obj_ItemPoint").transform;
        // The right box is the one whose first child shows the coin's sprite. The next box, modulo
        // 4, is then a wrong one, e.g. right 3 gives wrong 0.
        int right = Enumerable.Range(0, 4).First(i => boxes.GetChild(i).GetChild(0).GetComponent<Image>().sprite == coin.GetComponent<Image>().sprite);
        int wrong = (right + 1) % 4;

        s.Run($"drag makeRange/CoinItem obj_ItemPoint/obj_ItemCashBox[{wrong}]");
        Assert.True(coin.activeSelf);
        s.Run($"drag makeRange/CoinItem obj_ItemPoint/obj_ItemCashBox[{right}]");
        Assert.False(coin.activeSelf);
        Assert.False(boxes.GetChild(wrong).GetChild(2).gameObject.activeSelf);
        Assert.Equal("0/5", Progress(s));
        // Progress moves only after half a second, not at the moment of the drop.
        s.Run("wait 0.5");
        Assert.Equal("1/5", Progress(s));
        var star = s.Player.Obj("GameCommunal/GuanKaParent/ImaGuanKaXingXingParent").transform.GetChild(0).GetChild(0);
        Assert.Equal("_SpriteLiangXingXing", star.GetComponent<Image>().sprite.name);

        s.Run("back");
        Assert.Null(Singleton_My<UIManager>.Instance.FindWndByName(Prefab));
    }

    [Fact]
    public void CoinsAreCountedIntoTheRedBoxUntilTheTargetIsMet()
    {
        var s = Open("toggle SelectiveClearanceController/GuankaGroup/ToggleGuanKa8");
        double target = Number(s.Get<Text>("obj_ItemRedCashBox1/1").text);
        var coins = Coins(s);
        // Finds the first ordered pair of two different coins whose values add up to the target
        // within 0.001, which absorbs floating error from decimal values.
        var pair = coins.SelectMany(a => coins.Where(b => b != a && System.Math.Abs(Value(a) + Value(b) - target) < 0.001), (a, b) => new[] { a, b }).First();

        s.Run(Drag(pair[0], "obj_ItemRedCashBox1 -150 0"));
        // Dragging the coin to "." takes it out of the red box again, so the box's sum must fall
        // back to 0.00.
        s.Run(Drag(pair[0], "."));
        Assert.Equal("0.00", s.Get<Text>("obj_ItemRedCashBox1/0").text);
        s.Run(Drag(pair[0], "obj_ItemRedCashBox1 -150 0"));
        Assert.Equal("0/5", Progress(s));
        s.Run(Drag(pair[1], "obj_ItemRedCashBox1 -50 0"));
        Assert.Equal(s.Get<Text>("obj_ItemRedCashBox1/1").text, s.Get<Text>("obj_ItemRedCashBox1/0").text);
        Assert.Equal("1/5", Progress(s));
    }

    [Fact]
    public void TheFinishButtonCountsOnlyWhenTheSumIsReached()
    {
        var s = Open("toggle SelectiveClearanceController/GuankaGroup/ToggleGuanKa11");
        double target = Number(s.Get<Text>("obj_ItemRedCashBox2/1/0").text);
        var coins = Coins(s);
        Assert.Equal(6, coins.Count);
        // Tries every subset of the six coins as a bitmask from 0 to 63 and keeps the first whose
        // sum meets the target, e.g. mask 5 picks coins 0 and 2.
        var pick = Enumerable.Range(0, 1 << coins.Count).Select(m => coins.Where((c, i) => (m >> i & 1) == 1).ToList())
            .First(l => System.Math.Abs(l.Sum(Value) - target) < 0.001);

        s.Run("click obj_ItemRedCashBox2/0/0");
        Assert.Equal("0/5", Progress(s));
        // Lays the picked coins out four to a row inside the box, e.g. i=0 at -150,-50 and i=5 at
        // -50,50.
        for (int i = 0; i < pick.Count; i++) s.Run(Drag(pick[i], $"obj_ItemRedCashBox2 {i % 4 * 100 - 150} {i / 4 * 100 - 50}"));
        s.Run("click obj_ItemRedCashBox2/0/0");
        Assert.Equal("1/5", Progress(s));

        // During the reward neither a second press nor a coin taken out and put back finishes again.
        s.Run("click obj_ItemRedCashBox2/0/0", Drag(pick[0], "."));
        s.Run(Drag(pick[0], "obj_ItemRedCashBox2 -150 -50"), "click obj_ItemRedCashBox2/0/0");
        Assert.Equal("1/5", Progress(s));
    }
}
