/*
 * Plays level 2 of the clock game. The asked time in minutes is read from the clock tween's end
 * value, answer cards are found by their number, and dragging them into the hour and minute slots
 * is checked through the progress text and the lit star.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class TrainTimeTests
{
    const string Prefab = "UIPrefabs/MiniGame/TrainTimePanel.prefab";

    [Fact]
    public void TheClockTimeInItsSlotsEarnsAStarAndAMisplacedCardIsRefused()
    {
        var s = new Session();
        s.Run("open " + Prefab + " eClose", "toggle SelectiveClearanceController/GuankaGroup/ToggleGuanKa2");
        // The clock shows the asked time in minutes.
        int time = (int)s.Get<CqTweenFloat>("obj_Time").mEnd;
        // Once the tween has run, the clock face shows it: the hour hand turns half a degree a minute.
        s.Run("wait 1");
        var face = s.Get<TrainTimePanelTime>("obj_Time");
        // The face splits the minutes into hours and minutes: 150 gives 2 and 30, with the hour
        // hand at -75 degrees about z.
        Assert.Equal(((float)time, time / 60, time % 60), (face.mMinute, face.HourValue, face.MinuteValue));
        Assert.Equal(Quaternion.Euler(0, 0, -time / 2f), face.hourTran.rotation);
        var cards = s.Player.Obj("obj_AnswerPanel").transform;
        // Finds a card by the number on its nested Text and names it by child index after '#'.
        string Card(int value) => "obj_AnswerPanel/#" + Enumerable.Range(0, cards.childCount)
            .First(i => int.Parse(cards.GetChild(i).GetChild(0).GetChild(0).GetComponent<Text>().text) == value);

        // An hour value dropped into the minute slot is refused, and the card returns to the
        // panel, leaving all four.
        s.Run($"drag {Card(time / 60)} Game/TargetArea1/Minute");
        Assert.Equal(4, cards.childCount);
        s.Run($"drag {Card(time / 60)} Game/TargetArea1/Hour", $"drag {Card(time % 60)} Game/TargetArea1/Minute");
        Assert.Equal("1/5", s.Get<Text>("GameCommunal/GuanKaParent/ImaGuanKa/TexGuanKa").text);
        var star = s.Player.Obj("GameCommunal/GuanKaParent/ImaGuanKaXingXingParent").transform.GetChild(0).GetChild(0);
        Assert.Equal("_SpriteLiangXingXing", star.GetComponent<Image>().sprite.name);

        s.Run("wait 3");
        // The next round's clock starts from the time just solved, and the slots are emptied.
        Assert.Equal(time, s.Get<CqTweenFloat>("obj_Time").mStart);
        Assert.Equal(0, s.Player.Obj("Game/TargetArea1/Hour").transform.childCount);
        s.Run("back");
        Assert.Null(Singleton_My<UIManager>.Instance.FindWndByName(Prefab));
    }
}
