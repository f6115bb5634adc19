/*
 * Plays the calendar mini-game's first level by dragging each of the five cards in
 * BelowPointParent1 onto the grid cell of its day. After each right drop, the card is reparented
 * and the next star slot gets the lit sprite. Five stars end the level. After 1.5 seconds the
 * selection controller is back and the game control is hidden.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class CalendarTests
{
    const string Prefab = "UIPrefabs/MiniGame/CalendarPanel.prefab";
    const string Board = "GameControl/CalendarTypeParent/CalendarType1/ImaBg1/";

    [Fact]
    public void EachCardDraggedToItsDayEarnsAStarAndFiveEndTheLevel()
    {
        var s = new Session();
        s.Run("open " + Prefab + " ShowSelectiveClearance", "click SelectiveClearanceController/ButStartRush", "wait 1");
        Assert.Equal("补完一月份", s.Get<Text>(Board + "TextTips1").text);

        var stars = s.Player.Obj("GameCommunal/GuanKaParent/ImaGuanKaXingXingParent").transform;
        for (int i = 0; i < 5; i++)
        {
            Transform card = s.Player.Obj(Board + "BelowPointParent1/" + i).transform.GetChild(0);
            string path = Board + "BelowPointParent1/" + i + "/" + card.name;
            // January's day 1 is in the third cell of the grid.
            int cell = int.Parse(card.Find("TexDayNum").GetComponent<Text>().text) + 1;
            // Only the first card is also dropped one cell too far. That drop must leave the first
            // star slot empty.
            if (i == 0)
            {
                s.Run("drag " + path + " " + Board + "DayObjectParent/" + (cell + 1));
                Assert.Equal(0, stars.GetChild(0).childCount);
            }
            s.Run("drag " + path + " " + Board + "DayObjectParent/" + cell);
            // A right drop makes the card a child of the cell it was dropped on.
            Assert.Equal(card.parent, s.Player.Obj(Board + "DayObjectParent/" + cell).transform);
            Assert.Equal("_SpriteLiangXingXing", stars.GetChild(i).GetChild(0).GetComponent<Image>().sprite.name);
        }

        Assert.Equal("5/5", s.Get<Text>("GameCommunal/GuanKaParent/ImaGuanKa/TexGuanKa").text);

        s.Run("wait 1.5");
        Assert.True(s.Player.Obj("SelectiveClearanceController").activeSelf);
        Assert.False(s.Player.Obj("GameControl").activeSelf);
        s.Run("back");
        Assert.Null(Singleton_My<UIManager>.Instance.FindWndByName(Prefab));
    }
}
