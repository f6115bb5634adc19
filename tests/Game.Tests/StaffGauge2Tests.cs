/*
 * Plays the ruler game: the tape's length is typed on an on-screen keypad. The ruler is dragged
 * onto the tape, and the length is read from the tape's sprite name. A wrong length marks the
 * input frame and resets it to ？, and a right one lights a star and moves to a new tape after
 * three seconds. The keypad's OK stays disabled until a digit is typed, and closing the keypad
 * clears the input.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class StaffGauge2Tests
{
    const string Prefab = "UIPrefabs/MiniGame/StaffGauge2Panel.prefab";
    const string Keys = "GameControl/ImaInputFrameBg/InputKeyboard/ImaBg/";

    /// <summary>
    /// Reads the level counter, such as "1/5".
    /// </summary>
    static string Progress(Session s) => s.Get<Text>("GameCommunal/GuanKaParent/ImaGuanKa/TexGuanKa").text;

    /// <summary>
    /// Opens the keypad, clicks each digit key in order, then OK. For 12 it clicks Key1/ButNum1 and
    /// then Key2/ButNum2.
    /// </summary>
    static void Answer(Session s, int length)
    {
        s.Run("click GameControl/ImaInputFrameBg/TexInputFrame");
        foreach (char c in length.ToString()) s.Run($"click {Keys}Key{c}/ButNum{c}");
        s.Run($"click {Keys}KeyOK/ButNumOK");
    }

    [Fact]
    public void TheMeasuredLengthEarnsAStarAndAWrongOneIsRefused()
    {
        var s = new Session();
        s.Run("open " + Prefab + " ShowSelectiveClearance", "toggle SelectiveClearanceController/GuankaGroup/ToggleGuanKa3",
            "drag GameControl/Dynamic/ImaDynamicChiZi GameControl/Dynamic/ImaDynamicMeasure");
        Assert.Equal(s.Player.Obj("GameControl/Dynamic/ImaDynamicMeasure").transform.position, s.Player.Obj("GameControl/Dynamic/ImaDynamicChiZi").transform.position);
        // The tape's picture shows its length against the ruler: "StaffGauge2_胶带_<cm>".
        string tape = s.Get<Image>("GameControl/Dynamic/ImaDynamicMeasure").sprite.name;
        // The number after the last underscore is the length in centimetres.
        int length = int.Parse(tape.Substring(tape.LastIndexOf('_') + 1));

        // One centimetre more is always a wrong answer.
        Answer(s, length + 1);
        Assert.Equal("_CuoWuShuRuKuangBg", s.Get<Image>("GameControl/ImaInputFrameBg").sprite.name);
        s.Run("wait 0.3");
        Assert.Equal("？", s.Get<Text>("GameControl/ImaInputFrameBg/TexInputFrame").text);
        // After the wrong answer the counter already reads 1/5.
        Assert.Equal("1/5", Progress(s));

        Answer(s, length);
        var star = s.Player.Obj("GameCommunal/GuanKaParent/ImaGuanKaXingXingParent").transform.GetChild(0).GetChild(0);
        Assert.Equal("_SpriteLiangXingXing", star.GetComponent<Image>().sprite.name);
        s.Run("wait 3");
        Assert.Equal("2/5", Progress(s));
        // The next round shows a different tape.
        Assert.NotEqual(tape, s.Get<Image>("GameControl/Dynamic/ImaDynamicMeasure").sprite.name);

        s.Run("back");
        Assert.Null(Singleton_My<UIManager>.Instance.FindWndByName(Prefab));
    }

    [Fact]
    public void OkStaysOffUntilADigitIsTyped()
    {
        var s = new Session();
        s.Run("open " + Prefab + " ShowSelectiveClearance", "click SelectiveClearanceController/ButStartRush",
            "click GameControl/ImaInputFrameBg/TexInputFrame", $"click {Keys}Key1/ButNum1", $"click {Keys}KeyClear/ButNumClear");
        Assert.False(s.Get<Button>(Keys + "KeyOK/ButNumOK").enabled);
        // Closing the keypad resets the frame to ？ and hides the keypad.
        s.Run("click GameControl/ImaCloseInputKeyboard");
        Assert.Equal("？", s.Get<Text>("GameControl/ImaInputFrameBg/TexInputFrame").text);
        Assert.False(s.Player.Obj("GameControl/ImaInputFrameBg/InputKeyboard").activeSelf);
    }
}
