/*
 * Plays one round of the grocery-store mini game. The question text names the wanted good; a
 * dragged other good goes back to its layer, and the largest wanted good stays in the cart and
 * moves the counter to 1/5. Back then closes the window.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class GroceryStoreTests
{
    const string Prefab = "UIPrefabs/MiniGame/GroceryStorePanel.prefab";

    [Fact]
    public void TheWantedGoodsInTheCartEarnAStarAndOtherGoodsGoBack()
    {
        var s = new Session();
        s.Run("open " + Prefab + " UImsg_OpenWnd", "click SelectiveClearanceController/ButStartRush");
        // Removing the fixed question prefix leaves the good's name, which is also the ending of
        // the matching item names in Temp_Layer0.
        string wanted = s.Get<Text>("QuestionPanel/0").text.Replace("我想要一个", "");
        var other = s.Player.Obj("Temp_Layer0").transform.Cast<Transform>().First(t => !t.name.EndsWith(wanted));
        var good = s.Player.Obj("Temp_Layer0/最大的" + wanted).transform;

        // The waits give the drop time to settle before the item's parent is read.
        s.Run("drag Temp_Layer0/" + other.name + " shoppingCart", "wait 1");
        Assert.Equal("Temp_Layer0", other.parent.name);
        s.Run("drag Temp_Layer0/最大的" + wanted + " shoppingCart", "wait 1.1");
        Assert.Equal("shoppingCart", good.parent.name);
        Assert.Equal("1/5", s.Get<Text>("GameCommunal/GuanKaParent/ImaGuanKa/TexGuanKa").text);

        s.Run("back");
        Assert.Null(Singleton_My<UIManager>.Instance.FindWndByName(Prefab));
    }
}
