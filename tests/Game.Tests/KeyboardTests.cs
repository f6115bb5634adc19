/*
 * Drives the typewriting panel through player commands and checks what its two listened actions
 * print. Every test starts from Open, which loads the panel, subscribes to changeTextAction and
 * inputEndAction and resets it to a keyboard type. The test then clicks keys, toggles and buttons,
 * and reads the action calls from the text that Run returns.
 */
using System.Linq;
using Xunit;

public class KeyboardTests
{
    const string Prefab = "UIPrefabs/Hall/HorTypewritingPanel.prefab";

    /// <summary>
    /// Each call builds a new Session. Listening to both actions first makes their calls show up in
    /// what Run returns. InitReset then picks the keyboard type: 0 in the big-keyboard tests, 1 in
    /// the chemistry test.
    /// </summary>
    static Session Open(int type)
    {
        var s = new Session();
        s.Run("open " + Prefab, "listen . HorTypewritingPanel changeTextAction", "listen . HorTypewritingPanel inputEndAction",
            "call . HorTypewritingPanel InitReset " + type);
        return s;
    }

    [Fact]
    public void TheBigKeyboardHandsBackWhatWasTypedOnConfirm()
    {
        var s = Open(0);
        s.Run("click BigKeyboard/NumberKeyboardPanel/btn1", "click BigKeyboard/NumberKeyboardPanel/btnTimes",
            "toggle togKeyboardSwitchList1", "click BigKeyboard/EnglishKeyboardPanel/btnCapitalization", "click BigKeyboard/EnglishKeyboardPanel/btnabc", "click BigKeyboard/EnglishKeyboardPanel/btnabc",
            "toggle togKeyboardSwitchList2", "click BigKeyboard/FormulaKeyboarPanel/btn^2", "click BigKeyboard/FormulaKeyboarPanel/btnDelete");
        Assert.Contains("inputEndAction(\"1×B^{2\")", s.Run("click btnConfirmInputBig"));
        // Confirming also closes the panel, so the UI manager no longer finds a window by the
        // prefab path.
        Assert.Null(Singleton_My<UIManager>.Instance.FindWndByName(Prefab));
    }

    [Fact]
    public void ChineseInputTakenAgainKeepsWhatTheFieldAddedBefore()
    {
        var s = Open(0);
        s.Run("click BigKeyboard/NumberKeyboardPanel/btn1", "call . HorTypewritingPanel SwitchChineseInput", "call btnChangeChina InputField set_text \"你好\"");
        // Taking Chinese input a second time must not fire changeTextAction. The end text then
        // keeps the digit, the text set on the field earlier and the text typed afterwards.
        Assert.DoesNotContain("changeTextAction", s.Run("call . HorTypewritingPanel SwitchChineseInput"));
        Assert.Contains("inputEndAction(\"1你好世界\")", s.Run("type btnChangeChina 世界"));
    }

    [Fact]
    public void ASubstanceButtonTypesItsFormulaAndConfirmHandsItBack()
    {
        var s = Open(1);
        s.Run("click ChemistryNumberKeyboardPanel/btn2", "click ChemistryNumberKeyboardPanel/btnMaterialList1");
        Assert.Contains("changeTextAction(\"②H₂O\")", s.Run("click ChemicalSubstancesKeyboard/MaterialPanelList1/Viewport/Content/H₂O"));
        Assert.Contains("inputEndAction(\"②H₂O\")", s.Run("click ChemicalSubstancesKeyboard/btnChemicalSubstancesConfirmInput"));

        // The six tabs are one group: a tab left for another and the number pad shows again.
        s = Open(1);
        s.Run("click ChemistryNumberKeyboardPanel/btnMaterialList0", "toggle ChemicalSubstancesKeyboard/togMaterialList4",
            "toggle ChemicalSubstancesKeyboard/togMaterialList0", "click ChemistryNumberKeyboardPanel/btnMaterialList0");
        // The expectation pairs material button and panel n with tab n+1: list 0 turns on tab 1
        // and list 3 turns on tab 4.
        Assert.Equal(new[] { "togMaterialList1 [on]", "MaterialPanelList0" }, Shown(s));
        s.Run("click ChemistryNumberKeyboardPanel/btnMaterialList3");
        Assert.Equal(new[] { "togMaterialList4 [on]", "MaterialPanelList3" }, Shown(s));
    }

    /// <summary>The substance keyboard's tabs that are on and its panels that show.</summary>
    static string[] Shown(Session s) =>
        s.Run("show ChemicalSubstancesKeyboard").Split('\n').Select(l => l.TrimEnd()).Where(l => l.StartsWith("  togMaterialList") && l.EndsWith("[on]") || l.StartsWith("  MaterialPanelList"))
            .Select(l => l.Trim()).ToArray();
}
