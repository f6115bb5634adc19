/*
 * Builds and drives a chemistry symbol keyboard with tabbed panels. Awake wires one toggle per
 * tab: toggle 0 hands control to the number keyboard through actionOpenNumber, and every later
 * toggle shows one material panel and scrolls it back to the top. OnInitCurrentPanel must run
 * after Awake. On its first call it splits five comma-separated formula lists into cloned buttons,
 * one list per panel, and each button feeds its formula to the caller one char at a time. OnBack
 * returns the tabs to toggle 0.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ChemicalSubstancesKeyboard : MonoBehaviour
{
    /// <summary>
    /// Set on every OnInitCurrentPanel call; while it is null, selecting toggle 0 does nothing.
    /// </summary>
    public System.Action actionOpenNumber;
    /// <summary>
    /// Template button that is cloned once per formula. Awake hides it so only the clones show, and
    /// it must have a Button and a child named TEXDraw.
    /// </summary>
    public Transform ChemicalSubstancesItem;

    /// <summary>
    /// Toggle i (i ≥ 1) shows MaterialPanelList[i - 1], so this list needs one more entry than the
    /// panels it reaches; toggle 0 has no panel of its own.
    /// </summary>
    public List<Toggle> togMaterialList = new List<Toggle>();
    /// <summary>
    /// Entries 0 to 4 receive the five formula lists in the field order below, and each entry needs
    /// a Viewport/Content child and a ScrollRect.
    /// </summary>
    public List<Transform> MaterialPanelList = new List<Transform>();
    /// <summary>
    /// Comma-separated with no spaces, and each entry becomes one button's label and its typed
    /// text. Subscripts are single chars, so 'H₂' types as two chars.
    /// </summary>
    private string single = "He,Ne,Ar,C,Si,S,P,K,Ca,Na,Mg,Al,Fe,Zn,Cu,Hg,Ag,Sn,Pb,Pt,Au,H₂,N₂,O₂,O₃,Cl₂,Br₂,I₂";
    private string oxide = "H₂O,H₂O₂,CO,CO₂,NO,NO₂,SO₂,SO₃,P₂O₅,FeO,Fe₂O₃,Fe₃O₄,CaO,MgO,ZnO,MnO₂,HgO,Al₂O₃,CuO,Cr₂O₃,TiO₂";
    private string otherCompounds = "KMnO₄,K₂MnO₄,KClO₃,HCl,H₂S,H₂SO₄,H₂SO₃,H₂CO₃,HNO₃,NaOH,KOH,Ca(OH)₂,Mg(OH)₂,Al(OH)₃,Zn(OH),Fe(OH)₂,Fe(OH)₃,Cu(OH)₂,Ba(OH)₂,NH₃·H₂O,NaCl,KCl,AgCl,CuCl₂,BaCl₂,CaCl₂,MgCl₂,ZnCl₂,FeCl₂,FeCl₃,AlCl₃,NH₄Cl,Na₂CO₃,K₂CO₃,Ag₂CO₃,BaCO₃,CaCO₃,MgCO₃,ZnCO₃,(NH₄)₂CO₃,Na₂SO₄,K₂SO₄,Ag₂SO₄,CuSO₄,BaSO₄,CaSO₄,MgSO₄,ZnSO₄,FeSO₄,Fe₂(SO₄)₃,Al₂(SO₄)₃,(NH₄)₂SO₄,NaNO₃,KNO₃,AgNO₃,Cu(NO₃)₂,Ba(NO₃)₂,Ca(NO₃)₂,Mg(NO₃)₂,Zn(NO₃)₂,Fe(NO₃)₂,Fe(NO₃)₃,Al(NO₃)₃,NH₄NO₃,NaHCO₃,Na₂SiO₃,CrCl₂,PbCl₂,TiCl₄";
    private string organicCompound = "CH₄,C₂H₅OH,CH₃OH,C₆H1₂O₆";
    private string ionSymbol = "H⁺,Na⁺,K⁺,Ca²⁺,Mg²⁺,Zn²⁺,Fe²⁺,Fe³⁺,Cu²⁺,Ba²⁺,Al³⁺,NH₄⁺,OH,Cl,NO₃,SO₄,CO₃²,SO₃²,HCO₃,HSO₃";
    /// <summary>
    /// Guards the build in OnInitCurrentPanel so that buttons are created only on the first call.
    /// </summary>
    private bool isInit = true;
    /// <summary>
    /// 初始化
    /// </summary>
    void Awake()
    {
        ChemicalSubstancesItem.gameObject.SetActive(false);
        for (int i = 0; i < togMaterialList.Count; i++)
        {
            // Copy of the loop index. The lambdas run later, and capturing i directly would make
            // them see its value after the loop ends.
            int ii = i;
            {
                if (i > 0)
                {
                    // Example: when toggle 3 turns on, all panels are hidden and
                    // MaterialPanelList[2], the otherCompounds panel, is shown. Turning a toggle
                    // off (P false) does nothing.
                    togMaterialList[i].onValueChanged.AddListener((P) =>
                    {
                        if (P)
                        {
                            for (int j = 0; j < MaterialPanelList.Count; j++)
                            {
                                MaterialPanelList[j].gameObject.SetActive(false);
                            }
                            MaterialPanelList[ii - 1].gameObject.SetActive(true);
                            // The ScrollRect is disabled while Content is moved back to the origin
                            // and re-enabled afterwards, so it is not updating the scroll position
                            // during the reset.
                            MaterialPanelList[ii - 1].GetComponent<ScrollRect>().enabled = false;
                            MaterialPanelList[ii - 1].transform.Find("Viewport/Content").transform.localPosition = Vector3.zero;
                            MaterialPanelList[ii - 1].GetComponent<ScrollRect>().enabled = true;
                        }
                    });
                }
                else
                {
                    togMaterialList[i].onValueChanged.AddListener((P) =>
                    {
                        if (P)
                        {
                            if (actionOpenNumber != null)
                            {
                                // When actionOpenNumber is set, OnBack runs before the number
                                // keyboard is opened.
                                OnBack();
                                actionOpenNumber();
                            }
                        }
                    });
                }
            }
        }

    }

    /// <summary>
    /// 初始化方法
    /// </summary>
    /// <param name="AllToStr">添加字符</param>
    /// <param name="actionOpenNumber">打开数字键盘</param>
    public void OnInitCurrentPanel(System.Action<char> AllToStr, System.Action actionOpenNumber)
    {
        // Stored before the guard, so a later call can swap the number-keyboard action even though
        // the buttons are not rebuilt. AllToStr stays the one captured by the first call's
        // buttons.
        this.actionOpenNumber = actionOpenNumber;
        if (!isInit)
        {
            return;
        }
        isInit = false;
        // The five blocks below differ only in their source string and their target panel index,
        // from 0 to 4.
        string[] singleList = single.Split(',');
        for (int i = 0; i < singleList.Length; i++)
        {
            string num = singleList[i];
            Button btn = GameObject.Instantiate(ChemicalSubstancesItem.gameObject).GetComponent<Button>();
            btn.gameObject.SetActive(true);
            btn.name = num;
            btn.transform.Find("TEXDraw").GetComponent<TEXDraw>().text = num;
            // SetParent keeps world scale by default, so the scale is reset to one after parenting
            // to keep the template's size inside the panel.
            btn.transform.SetParent(this.MaterialPanelList[0].Find("Viewport/Content"));
            btn.transform.localScale = Vector3.one;
            btn.onClick.AddListener(() =>
            {
                string t = num;
                // Sends the formula char by char: 'CO₂' makes three calls, 'C', 'O' and '₂'.
                for (int j = 0; j < t.Length; j++)
                {
                    AllToStr(t[j]);
                }
            });
            // The panel's Content layout is updated after each button is added.
            Singleton_My<UIManager>.Instance.UpdateLayout(MaterialPanelList[0].Find("Viewport/Content").GetComponent<RectTransform>());
        }
        string[] oxideList = oxide.Split(',');
        for (int i = 0; i < oxideList.Length; i++)
        {
            string num = oxideList[i];
            Button btn = GameObject.Instantiate(ChemicalSubstancesItem.gameObject).GetComponent<Button>();
            btn.gameObject.SetActive(true);
            btn.name = num;
            btn.transform.Find("TEXDraw").GetComponent<TEXDraw>().text = num;
            btn.transform.SetParent(this.MaterialPanelList[1].Find("Viewport/Content"));
            btn.transform.localScale = Vector3.one;
            btn.onClick.AddListener(() =>
            {
                string t = num;
                for (int j = 0; j < t.Length; j++)
                {
                    AllToStr(t[j]);
                }
            });
            Singleton_My<UIManager>.Instance.UpdateLayout(MaterialPanelList[1].Find("Viewport/Content").GetComponent<RectTransform>());
        }
        string[] otherCompoundsList = otherCompounds.Split(',');
        for (int i = 0; i < otherCompoundsList.Length; i++)
        {
            string num = otherCompoundsList[i];
            Button btn = GameObject.Instantiate(ChemicalSubstancesItem.gameObject).GetComponent<Button>();
            btn.gameObject.SetActive(true);
            btn.name = num;
            btn.transform.Find("TEXDraw").GetComponent<TEXDraw>().text = num;
            btn.transform.SetParent(this.MaterialPanelList[2].Find("Viewport/Content"));
            btn.transform.localScale = Vector3.one;
            btn.onClick.AddListener(() =>
            {
                string t = num;
                for (int j = 0; j < t.Length; j++)
                {
                    AllToStr(t[j]);
                }
            });
            Singleton_My<UIManager>.Instance.UpdateLayout(MaterialPanelList[2].Find("Viewport/Content").GetComponent<RectTransform>());
        }
        string[] organicCompoundList = organicCompound.Split(',');
        for (int i = 0; i < organicCompoundList.Length; i++)
        {
            string num = organicCompoundList[i];
            Button btn = GameObject.Instantiate(ChemicalSubstancesItem.gameObject).GetComponent<Button>();
            btn.gameObject.SetActive(true);
            btn.name = num;
            btn.transform.Find("TEXDraw").GetComponent<TEXDraw>().text = num;
            btn.transform.SetParent(this.MaterialPanelList[3].Find("Viewport/Content"));
            btn.transform.localScale = Vector3.one;
            btn.onClick.AddListener(() =>
            {
                string t = num;
                for (int j = 0; j < t.Length; j++)
                {
                    AllToStr(t[j]);
                }
            });
            Singleton_My<UIManager>.Instance.UpdateLayout(MaterialPanelList[3].Find("Viewport/Content").GetComponent<RectTransform>());
        }
        string[] ionSymbolList = ionSymbol.Split(',');
        for (int i = 0; i < ionSymbolList.Length; i++)
        {
            string num = ionSymbolList[i];
            Button btn = GameObject.Instantiate(ChemicalSubstancesItem.gameObject).GetComponent<Button>();
            btn.gameObject.SetActive(true);
            btn.name = num;
            btn.transform.Find("TEXDraw").GetComponent<TEXDraw>().text = num;
            btn.transform.SetParent(this.MaterialPanelList[4].Find("Viewport/Content"));
            btn.transform.localScale = Vector3.one;
            btn.onClick.AddListener(() =>
            {
                string t = num;
                for (int j = 0; j < t.Length; j++)
                {
                    AllToStr(t[j]);
                }
            });
            Singleton_My<UIManager>.Instance.UpdateLayout(MaterialPanelList[4].Find("Viewport/Content").GetComponent<RectTransform>());
        }
        // All panels are hidden and only panel 0 is shown, so the keyboard opens on the first
        // formula list.
        for (int i = 0; i < this.MaterialPanelList.Count; i++)
        {
            this.MaterialPanelList[i].gameObject.SetActive(false);
        }
        this.MaterialPanelList[0].gameObject.SetActive(true);

    }

    public void OnBack()
    {
        // If toggle 0 was off, setting it fires its listener, which calls OnBack again and then
        // opens the number keyboard. That inner call finds isOn already true, so Unity raises no
        // second change.
        togMaterialList[0].isOn = true;
    }
}
