/*
 * Plays the equation-building game. Pieces are dragged from the bottom rows into three number
 * targets and two symbol slots, and a wrong slot refuses its piece. A complete equation adds a
 * star, and the next round starts after three seconds. Five solved rounds end the level.
 */
using UnityEngine.UI;
using Xunit;

public class WritingEqualityTests
{
    const string Prefab = "UIPrefabs/MiniGame/WritingEqualityPanel.prefab";

    static string Progress(Session s) => s.Get<Text>("GameCommunal/GuanKaParent/ImaGuanKa/TexGuanKa").text;

    // Level 1: img3, img5 and img1 picture a, b and c; img2 and img4 are "+" and "=".
    static void Solve(Session s) => s.Run(
        "drag GamePanel/Bottom/img3 GamePanel/Middle/img_Target1", "drag GamePanel/Bottom/img2 GamePanel/Middle/Symbol1",
        "drag GamePanel/Bottom/img5 GamePanel/Middle/img_Target2", "drag GamePanel/Bottom/img4 GamePanel/Middle/Symbol2",
        "drag GamePanel/Bottom/img1 GamePanel/Middle/img_Target3");

    [Fact]
    public void FivePiecesInPlaceEarnAStarAndAWrongPieceIsRefused()
    {
        var s = new Session();
        s.Run("open " + Prefab + " One", "click SelectiveClearanceController/ButStartRush");
        // Each piece's sprite name equals the top-row text it pictures, which ties img1 to Number3
        // and so to img_Target3.
        Assert.Equal(s.Get<Text>("GamePanel/Top/Number3").text, s.Get<Image>("GamePanel/Bottom/img1").sprite.name);

        s.Run("drag GamePanel/Bottom/img1 GamePanel/Middle/img_Target1");
        // A refused piece keeps its drag handler enabled.
        Assert.True(s.Get<UGUIApiEvent>("GamePanel/Bottom/img1").enabled);
        Solve(s);
        Assert.Equal("1/5", Progress(s));
        var star = s.Player.Obj("GameCommunal/GuanKaParent/ImaGuanKaXingXingParent").transform.GetChild(0).GetChild(0);
        Assert.Equal("_SpriteLiangXingXing", star.GetComponent<Image>().sprite.name);

        s.Run("wait 3");
        // The next round keeps the same layout, with img3 again showing Number1, so Solve can be
        // repeated.
        Assert.Equal(s.Get<Text>("GamePanel/Top/Number1").text, s.Get<Image>("GamePanel/Bottom/img3").sprite.name);
        s.Run("back");
        Assert.Null(Singleton_My<UIManager>.Instance.FindWndByName(Prefab));
    }

    [Fact]
    public void NumberCardsOfTheHarderLevelsAreMatchedByTheirText()
    {
        var s = new Session();
        // Level 4 uses the text cards of Bottom2. txt2 belongs in Symbol1, so Symbol2 refuses it
        // and its handler stays enabled.
        s.Run("open " + Prefab + " One", "toggle SelectiveClearanceController/GuankaGroup/ToggleGuanKa4",
            "drag GamePanel/Bottom2/txt2 GamePanel/Middle/Symbol2");
        Assert.True(s.Get<UGUIApiEvent>("GamePanel/Bottom2/txt2").enabled);
        string[] slots = { "img_Target1", "Symbol1", "img_Target2", "Symbol2", "img_Target3" };
        // Placed from the last card to the first, the cards still hold the next equation.
        for (int i = 5; i >= 1; i--) s.Run($"drag GamePanel/Bottom2/txt{i} GamePanel/Middle/" + slots[i - 1]);
        Assert.Equal("1/5", Progress(s));
        s.Run("wait 3");
        // The second round's cards sit in the same txt order, so the same mapping brings progress
        // to 2/5.
        for (int i = 1; i <= 5; i++) s.Run($"drag GamePanel/Bottom2/txt{i} GamePanel/Middle/" + slots[i - 1]);
        Assert.Equal("2/5", Progress(s));
    }

    [Fact]
    public void TheFifthStarEndsTheLevel()
    {
        var s = new Session();
        s.Run("open " + Prefab + " One", "click SelectiveClearanceController/ButStartRush");
        for (int round = 0; round < 5; round++) { Solve(s); s.Run("wait 3"); }
        // After the fifth star, the level chooser shows again and the game panel is hidden.
        Assert.True(s.Player.Obj("SelectiveClearanceController").activeSelf);
        Assert.False(s.Player.Obj("GamePanel").activeSelf);
    }
}
