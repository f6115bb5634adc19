/*
 * Plays the hidden-number game, where three shown numbers step evenly and the player drags digits
 * into the answer slots. The answer is the next term after the third shown number. A wrong digit
 * leaves the counter at 0/5, and the right one lights the first star and gives 1/5. Back closes
 * the window, and a repeated tens digit must not finish a two-digit answer.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class HiddenNumberTests
{
    const string Prefab = "UIPrefabs/MiniGame/HiddenNumberPanel.prefab";

    [Fact]
    public void ARightAnswerEarnsAStarAndAWrongDigitIsRefused()
    {
        var s = new Session();
        s.Run("open " + Prefab + " UImsg_OpenWnd", "click SelectiveClearanceController/ButStartRush");
        int first = int.Parse(s.Get<Text>("GamePanel/GameTop/Number1/txt_Number1").text);
        int second = int.Parse(s.Get<Text>("GamePanel/GameTop/Number2/txt_Number2").text);
        // The answer is the term after the third. For example, 3 and 5 step by 2, so the third is
        // 7 and the answer is 9.
        int answer = second + 2 * (second - first);
        Assert.Equal(second + (second - first), int.Parse(s.Get<Text>("GamePanel/GameTop/Number3/txt_Number3").text));

        // The wrong digit is dropped last, where it would complete the answer if it were taken.
        string area = answer < 10 ? "AnswerAreas0" : "AnswerAreas1", slot = area + "/AnswerNumber" + (answer < 10 ? 1 : 2);
        // A two-digit answer takes its tens digit in AnswerNumber1 first, so the units slot
        // completes it.
        if (answer >= 10) s.Run("drag GamePanel/DragNumber/Number/" + answer / 10 + " " + area + "/AnswerNumber1");
        // (answer + 1) % 10 is never the units digit. For answer 19 it drops 0, so this digit is
        // always wrong.
        s.Run("drag GamePanel/DragNumber/Number/" + (answer + 1) % 10 + " " + slot);
        Assert.Equal("0/5", s.Get<Text>("GameCommunal/GuanKaParent/ImaGuanKa/TexGuanKa").text);

        s.Run("drag GamePanel/DragNumber/Number/" + answer % 10 + " " + slot);
        Assert.Equal("1/5", s.Get<Text>("GameCommunal/GuanKaParent/ImaGuanKa/TexGuanKa").text);
        // The first star's inner image switches to the lit sprite.
        var star = s.Player.Obj("GameCommunal/GuanKaParent/ImaGuanKaXingXingParent").transform.GetChild(0).GetChild(0);
        Assert.Equal("_SpriteLiangXingXing", star.GetComponent<Image>().sprite.name);

        s.Run("back");
        Assert.Null(Singleton_My<UIManager>.Instance.FindWndByName(Prefab));
    }

    [Fact]
    public void TheTensDigitDroppedTwiceLeavesATwoDigitAnswerOpen()
    {
        var s = new Session();
        // Toggling level 4 starts that level without the start button.
        s.Run("open " + Prefab + " UImsg_OpenWnd", "toggle SelectiveClearanceController/GuankaGroup/ToggleGuanKa4");
        // Level 4 steps by 5, so its answer always has two digits.
        int answer = int.Parse(s.Get<Text>("GamePanel/GameTop/Number3/txt_Number3").text) + 5;
        // Dropping the same tens digit twice must leave the units slot empty and the counter
        // unchanged.
        s.Run("drag GamePanel/DragNumber/Number/" + answer / 10 + " AnswerAreas1/AnswerNumber1",
            "drag GamePanel/DragNumber/Number/" + answer / 10 + " AnswerAreas1/AnswerNumber1");
        Assert.Equal("0/5", s.Get<Text>("GameCommunal/GuanKaParent/ImaGuanKa/TexGuanKa").text);
        s.Run("drag GamePanel/DragNumber/Number/" + answer % 10 + " AnswerAreas1/AnswerNumber2");
        Assert.Equal("1/5", s.Get<Text>("GameCommunal/GuanKaParent/ImaGuanKa/TexGuanKa").text);
    }
}
