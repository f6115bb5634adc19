// Stand-in for what the prefabs hold that their code does not make: the components on the objects
// that the panels clone, how many children a prefab object has, and sizes and texts it is given.
using UnityEngine;

public static class Prefabs
{
    public static void Register()
    {
        // ChinaCoinPanel.prefab: coins and cash boxes carry 2D colliders; a cash box lights up while a coin is over it.
        Placeholders.Components["ChinaCoinPanel.obj_Coin"] = new[] { typeof(BoxCollider2D) };
        Placeholders.Components["ChinaCoinPanel.obj_ItemCashBox"] = new[] { typeof(BoxCollider2D), typeof(ChinaCoinPanelCashBox) };
        // ChinaCoinPanel.prefab: the red boxes hold several coins side by side; the first one's target starts at 0.00.
        Placeholders.Sizes["obj_ItemRedCashBox1"] = Placeholders.Sizes["obj_ItemRedCashBox2"] = new Vector2(400, 200);
        Placeholders.Texts["obj_ItemRedCashBox1/1"] = "0.00";
        // FishTankPanel.prefab: each fish carries its drag script.
        Placeholders.Components["FishTankPanel.obj_Fish"] = new[] { typeof(FishTankPanelDrag) };
        // FruitStandPanel.prefab: ten digit tiles, four boxes of ten fruit slots, a sticker for each of the six fruits.
        Placeholders.ChildCounts["ResultNumberParent"] = 10;
        Placeholders.ChildCounts["FourBoxes"] = 4;
        Placeholders.ChildCounts["FruitsPointParent"] = 10;
        Placeholders.ArrayLengths["FruitStandPanel.FruitsTypeSticker"] = 6;
    }
}
