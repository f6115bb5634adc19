/*
 * Shows a landscape input panel whose sub-keyboards turn taps into text for a caller. InitReset
 * picks the mode. Type 0 shows the big keyboard, whose number, English, formula and physics panels
 * are swapped by toggles and write into eXInput. Type 1 shows the chemistry keypads, which write
 * the same characters into every chemical field. Each edit passes through OnAddToChangeStr or
 * OnDelToChangeStr and then changeText, which reports the text to the listeners. Confirm buttons,
 * a tap without dragging and the end of system text entry all hide the keyboards, close the
 * window, hand the text to inputEndAction and clear the fields.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using UnityEngine.EventSystems;

/// <summary>
/// 横屏输入系统面板
/// </summary>
public class HorTypewritingPanel : MonoBehaviour, IPointerDownHandler, IPointerUpHandler, IDragHandler, IEndDragHandler {
    /// <summary>
    /// Receives the whole current text after every edit. Confirm buttons and pointer-up set it to
    /// null, so a caller has to assign it again for each session.
    /// </summary>
    public Action<string> changeTextAction;
    /// <summary>
    /// Called with no argument after each edit, right after changeTextAction, and cleared on the
    /// same close paths.
    /// </summary>
    public Action testAction;
    /// <summary>
    /// This receives the typed text on every close path (in chemistry mode the first chemical input's,
    /// as changeText reports it), before the fields are cleared.
    /// </summary>
    public Action<string> inputEndAction;
    /// <summary>
    /// 监听文本框输出
    /// </summary>
    public TEXInput eXInput;
    /// <summary>
    /// In chemistry mode every entry gets each character and deletion, while reports and close
    /// paths read entry 0.
    /// </summary>
    public List<TEXInput> chemicalTEXInputs = new List<TEXInput>();
    /// <summary>
    /// Holds the text that existed when system text entry began; the input field's value is
    /// appended to it on each change.
    /// </summary>
    private string temporaryVariable = "";
    /// <summary>
    /// Toggle i shows smallKeyboardTram[i]. Awake appends number, English, formula and physics in
    /// that order, so the toggle order must match. Any entries put in the list beforehand would
    /// come first and shift the match.
    /// </summary>
    public List<Toggle> togKeyboardSwitchList = new List<Toggle>();
    public List<Transform> smallKeyboardTram = new List<Transform>();
    private bool isSwitching;
    /// <summary>
    /// System input fields for Chinese text entry. SwitchChineseInput wires both to the same
    /// handlers.
    /// </summary>
    public InputField btnChangeChina;
    public InputField btnChangeChina_2;
    /// <summary>
    /// 是否拖拽
    /// </summary>
    private bool isDrag;
    /// <summary>
    /// 大键盘
    /// </summary>
    private Transform BigKeyboard;
    /// <summary>
    /// 数字键盘
    /// </summary>
    private NumberKeyboardPanel numberKeyboardPanel;
    /// <summary>
    /// 英文键盘
    /// </summary>
    private EnglishKeyboardPanel englishKeyboardPanel;
    /// <summary>
    /// 公式键盘
    /// </summary>
    private FormulaKeyboarPanel formulaKeyboarPanel;
    /// <summary>
    /// 物理键盘
    /// </summary>
    private PhysicsKeyboarPanel physicsKeyboarPanel;
    /// <summary>
    /// 化学键盘
    /// </summary>
    private ChemistryNumberKeyboardPanel chemistryNumberKeyboardPanel;
    /// <summary>
    /// 化学物质键盘
    /// </summary>
    private ChemicalSubstancesKeyboard chemicalSubstancesKeyboard;
    /// <summary>
    /// 当前键入键盘
    /// </summary>
    private int keyboardType = 0;
    /// <summary>
    /// Clears the inputs and finds the parts once. The big-keyboard panels are switched off with
    /// SetActive, but the two chemistry keypads are only scaled to zero, so they stay active and
    /// are shown later by scale.
    /// </summary>
    private void Awake() {
        eXInput.text = "";
        foreach (TEXInput tEXInput in chemicalTEXInputs) {
            tEXInput.text = "";
        }
        RegisterButtonEvent();
        BigKeyboard = transform.Find("BigKeyboard");
        numberKeyboardPanel = BigKeyboard.Find("NumberKeyboardPanel").GetComponent<NumberKeyboardPanel>();
        smallKeyboardTram.Add(numberKeyboardPanel.transform);
        englishKeyboardPanel = BigKeyboard.Find("EnglishKeyboardPanel").GetComponent<EnglishKeyboardPanel>();
        smallKeyboardTram.Add(englishKeyboardPanel.transform);
        formulaKeyboarPanel = BigKeyboard.Find("FormulaKeyboarPanel").GetComponent<FormulaKeyboarPanel>();
        smallKeyboardTram.Add(formulaKeyboarPanel.transform);
        physicsKeyboarPanel = BigKeyboard.Find("PhysicsKeyboarPanel").GetComponent<PhysicsKeyboarPanel>();
        smallKeyboardTram.Add(physicsKeyboarPanel.transform);

        chemistryNumberKeyboardPanel = transform.Find("ChemistryNumberKeyboardPanel").GetComponent<ChemistryNumberKeyboardPanel>();
        chemicalSubstancesKeyboard = transform.Find("ChemicalSubstancesKeyboard").GetComponent<ChemicalSubstancesKeyboard>();
        chemistryNumberKeyboardPanel.transform.localScale = Vector3.zero;
        chemicalSubstancesKeyboard.transform.localScale = Vector3.zero;
        BigKeyboard.gameObject.SetActive(false);
        numberKeyboardPanel.gameObject.SetActive(false);
        englishKeyboardPanel.gameObject.SetActive(false);
        formulaKeyboarPanel.gameObject.SetActive(false);
        physicsKeyboarPanel.gameObject.SetActive(false);
    }
    /// <summary>
    /// 初始化所有键盘
    /// </summary>
    private void OnInitAllKeyboard() {
        // The panels are switched on for their init calls and switched off again at the end.
        // InitReset then turns on the number panel it needs.
        numberKeyboardPanel.gameObject.SetActive(true);
        englishKeyboardPanel.gameObject.SetActive(true);
        formulaKeyboarPanel.gameObject.SetActive(true);
        physicsKeyboarPanel.gameObject.SetActive(true);
        numberKeyboardPanel.OnInitNumberKeyboardPanel(OnAddToChangeStr, OnDelToChangeStr);
        englishKeyboardPanel.OnInitNumberKeyboardPanel(OnAddToChangeStr, OnDelToChangeStr);
        formulaKeyboarPanel.OnInitNumberKeyboardPanel(OnAddToChangeStr, OnDelToChangeStr);
        physicsKeyboarPanel.OnInitNumberKeyboardPanel(OnAddToChangeStr, OnDelToChangeStr);
        // iii is a per-iteration copy, so each listener captures its own index. The shared loop
        // variable would equal Count by the time a toggle fires.
        for (int i = 0; i < togKeyboardSwitchList.Count; i++) {
            int iii = i;
            togKeyboardSwitchList[iii].onValueChanged.AddListener(delegate (bool P) {
                // Only the switch-on event acts: it hides every panel, resetting the English one
                // to lower case first, then shows the panel at this toggle's index.
                if (P) {
                    for (int j = 0; j < smallKeyboardTram.Count; j++) {
                        if (smallKeyboardTram[j].name.Contains("EnglishKeyboardPanel")) {
                            if (smallKeyboardTram[j].GetComponent<EnglishKeyboardPanel>() != null) {
                                smallKeyboardTram[j].GetComponent<EnglishKeyboardPanel>().OnCloseEnglishKey();
                            }
                        }
                        smallKeyboardTram[j].gameObject.SetActive(false);
                    }
                    smallKeyboardTram[iii].gameObject.SetActive(true);
                }
            });
        }
        numberKeyboardPanel.gameObject.SetActive(false);
        englishKeyboardPanel.gameObject.SetActive(false);
        formulaKeyboarPanel.gameObject.SetActive(false);
        physicsKeyboarPanel.gameObject.SetActive(false);
    }
    /// <summary>
    /// 添加字符
    /// </summary>
    /// <param name="chr"></param>
    public void OnAddToChangeStr(char chr) {
        // keyboardType 0 writes to the single big-keyboard field; any other value writes the same
        // character into every chemical field. Each call ends with changeText, so a nine-character
        // snippet raises nine notifications.
        if (this.keyboardType == 0) {
            eXInput.TestAddNumber(chr);
        } else {
            foreach (TEXInput tEXInput in chemicalTEXInputs) {
                tEXInput.TestAddNumber(chr);
            }
        }
        changeText();
    }
    /// <summary>
    /// Feeds a preset string through the normal add path. For example, x=1 gives three adds and
    /// three changeText calls.
    /// </summary>
    public void OnKeyboardInit(string str) {
        for (int i = 0; i < str.Length; i++) {
            OnAddToChangeStr(str[i]);
        }
    }

    /// <summary>
    /// 删除字符
    /// </summary>
    private void OnDelToChangeStr() {
        // Removal goes to the same target set chosen by keyboardType, then the change is reported.
        if (this.keyboardType == 0) {
            eXInput.DeleteChar();
        } else {
            foreach (TEXInput tEXInput in chemicalTEXInputs) {
                tEXInput.DeleteChar();
            }
        }
        changeText();
    }
    /// <summary>
    /// Each flag is set after the first setup of its keyboard set. The toggle listeners are added
    /// with AddListener, and later opens would otherwise stack duplicates.
    /// </summary>
    int bigInit = 0, chemistryInit = 0;
    public void InitReset(int type = 0) {
        keyboardType = type;
        // Every open clears the drag flag and puts the panel back at its local origin.
        isDrag = false;
        GetComponent<Transform>().localPosition = Vector3.zero;
        if (type == 0) {
            if (bigInit == 0) {
                OnInitAllKeyboard();
                bigInit = 1;
            }
            
            BigKeyboard.gameObject.SetActive(true);
            for (int i = 0; i < togKeyboardSwitchList.Count; i++) {
                // The toggles get their ToggleGroup back on every open because
                // OnCloseKeyboardEvent removes it. Turning toggle 0 on fires its listener, which
                // shows smallKeyboardTram[0], the number panel.
                togKeyboardSwitchList[i].group = transform.Find("BigKeyboard/Keyboard_SV").GetComponent<ToggleGroup>();
            }
            togKeyboardSwitchList[0].isOn = true;
            numberKeyboardPanel.gameObject.SetActive(true);
        } else if (type == 1) {
            if (chemistryInit == 0) {
                // OnSwitchingSubstances is the way into the substance list and
                // OnOpenChemistryNumber the way back, so the two chemistry panels swap through
                // this class.
                chemistryNumberKeyboardPanel.OnInitNumberKeyboardPanel(OnAddToChangeStr, OnDelToChangeStr, new Action<int>(OnSwitchingSubstances));
                chemicalSubstancesKeyboard.OnInitCurrentPanel(OnAddToChangeStr, OnOpenChemistryNumber);
                chemistryInit = 1;
            }
            
            chemistryNumberKeyboardPanel.transform.localScale = Vector3.one;
        }
    }

    /// <summary>
    /// 打开切换物质列表
    /// </summary>
    private void OnSwitchingSubstances(int index) {
        // Swaps the chemistry panels by scale and turns on the substance toggle at index, which
        // must be valid for togMaterialList. The scroll view is disabled while its content is
        // moved to the origin and then re-enabled, so the list starts from the top.
        chemistryNumberKeyboardPanel.transform.localScale = Vector3.zero;
        chemicalSubstancesKeyboard.transform.localScale = Vector3.one;
        chemicalSubstancesKeyboard.togMaterialList[index].isOn = true;
        chemicalSubstancesKeyboard.transform.Find("Keyboard_SV").GetComponent<ScrollRect>().enabled = false;
        chemicalSubstancesKeyboard.transform.Find("Keyboard_SV/Viewport/Content").transform.localPosition = Vector3.zero;
        chemicalSubstancesKeyboard.transform.Find("Keyboard_SV").GetComponent<ScrollRect>().enabled = true;
    }
    /// <summary>
    /// 关闭切换物质列表
    /// </summary>
    private void OnOpenChemistryNumber() {
        // Does the reverse of OnSwitchingSubstances, with the same scroll reset for the number
        // keypad.
        chemistryNumberKeyboardPanel.transform.localScale = Vector3.one;
        chemicalSubstancesKeyboard.transform.localScale = Vector3.zero;
        chemistryNumberKeyboardPanel.transform.Find("Keyboard_SV").GetComponent<ScrollRect>().enabled = false;
        chemistryNumberKeyboardPanel.transform.Find("Keyboard_SV/Viewport/Content").transform.localPosition = Vector3.zero;
        chemistryNumberKeyboardPanel.transform.Find("Keyboard_SV").GetComponent<ScrollRect>().enabled = true;
    }
    /// <summary>
    /// In chemistry mode entry 0 is reported; the edits made through this class reach every entry
    /// alike.
    /// </summary>
    private void changeText() {
        if (keyboardType == 0) {
            if (changeTextAction != null) {
                changeTextAction(eXInput.text);
            }
        } else {
            if (changeTextAction != null) {
                changeTextAction(chemicalTEXInputs[0].text);
            }
        }
        if (testAction != null) {
            testAction();
        }
    }
    /// <summary>
    /// 注册按键事件
    /// </summary>
    private void RegisterButtonEvent() {
        // Every close path keeps this order: callbacks dropped, keyboards hidden, canvas set to
        // ScreenSpaceCamera, window closed, and then the text is handed over. Clearing first would
        // give the caller an empty string.
        RigisterButtonObjectEvent("btnConfirmInputBig", delegate (GameObject P) {
            changeTextAction = null;
            testAction = null;
            isSwitching = false;
            OnCloseKeyboardEvent();
            Singleton_My<UIManager>.Instance.m_UiRootCanvas.renderMode = RenderMode.ScreenSpaceCamera;
            Singleton_My<UIManager>.Instance.CloseWnd("UIPrefabs/Hall/HorTypewritingPanel.prefab", false);
            if (inputEndAction != null) {
                inputEndAction(eXInput.text);
            }
            eXInput.text = "";
        });
        // Both chemistry confirm buttons act alike and clear every chemical field, not only entry
        // 0.
        RigisterButtonObjectEvent("btnChemistryNumberKeyConfirmInput", delegate (GameObject P) {
            changeTextAction = null;
            testAction = null;
            isSwitching = false;
            OnCloseKeyboardEvent();
            Singleton_My<UIManager>.Instance.m_UiRootCanvas.renderMode = RenderMode.ScreenSpaceCamera;
            Singleton_My<UIManager>.Instance.CloseWnd("UIPrefabs/Hall/HorTypewritingPanel.prefab", false);
            if (inputEndAction != null) {
                inputEndAction(chemicalTEXInputs[0].text);
            }
            foreach (TEXInput tEXInput in chemicalTEXInputs) {
                tEXInput.text = "";
            }
        });
        RigisterButtonObjectEvent("btnChemicalSubstancesConfirmInput", delegate (GameObject P) {
            changeTextAction = null;
            testAction = null;
            isSwitching = false;
            OnCloseKeyboardEvent();
            Singleton_My<UIManager>.Instance.m_UiRootCanvas.renderMode = RenderMode.ScreenSpaceCamera;
            Singleton_My<UIManager>.Instance.CloseWnd("UIPrefabs/Hall/HorTypewritingPanel.prefab", false);
            if (inputEndAction != null) {
                inputEndAction(chemicalTEXInputs[0].text);
            }
            foreach (TEXInput tEXInput in chemicalTEXInputs) {
                tEXInput.text = "";
            }
        });
    }
    /// <summary>
    /// 切换中文输入
    /// </summary>
    public void SwitchChineseInput() {
        Debug.Log(" ------------ 切换中文输入 --------------- ");
        // The panel is hidden by scale while the system input field takes the text. Listeners are
        // removed first so repeated calls do not stack, and so clearing the field does not call the
        // previous session's handler. Both fields share the same handlers.
        transform.localScale = Vector3.zero;
        btnChangeChina.onValueChanged.RemoveAllListeners();
        btnChangeChina.onEndEdit.RemoveAllListeners();
        btnChangeChina.text = "";
        btnChangeChina.onValueChanged.AddListener(SwitchChineseInputCheek);
        btnChangeChina.onEndEdit.AddListener(SwitchChineseInputEnd);

        transform.localScale = Vector3.zero;
        btnChangeChina_2.onValueChanged.RemoveAllListeners();
        btnChangeChina_2.onEndEdit.RemoveAllListeners();
        btnChangeChina_2.text = "";
        btnChangeChina_2.onValueChanged.AddListener(SwitchChineseInputCheek);
        btnChangeChina_2.onEndEdit.AddListener(SwitchChineseInputEnd);
        // Snapshot of the text so far. In chemistry mode the last active field in list order is
        // read; if none is active, the previous snapshot stays.
        if (keyboardType == 0) {
            temporaryVariable = eXInput.text;
        } else {
            TEXInput tEXInput = null;
            foreach (TEXInput tEX in chemicalTEXInputs) {
                if (tEX.gameObject.activeInHierarchy) {
                    tEXInput = tEX;
                }
            }
            if (tEXInput != null) {
                temporaryVariable = tEXInput.text;
            }
        }
    }
    /// <summary>
    /// 变更中文
    /// </summary>
    /// <param name="ss"></param>
    private void SwitchChineseInputCheek(string ss) {
        Debug.Log(" ----------------- ss :" + ss);
        // Replaces the whole text with the snapshot plus the field's full value, so deletions
        // inside the field show too. With snapshot x= and field ab the text is x=ab; after a
        // backspace it is x=a. The text is set directly, not through TestAddNumber.
        if (keyboardType == 0) {
            eXInput.text = temporaryVariable + ss;
        } else {
            foreach (TEXInput tEXInput in chemicalTEXInputs) {
                tEXInput.text = temporaryVariable + ss;
            }
        }
        changeText();
    }
    /// <summary>
    /// 结束中文输入
    /// </summary>
    /// <param name="SSS"></param>
    public void SwitchChineseInputEnd(string SSS) {
        Debug.Log(" ------------- 结束输入----------- " + SSS);
        // Undoes the zero scale set by SwitchChineseInput, then closes like the confirm buttons,
        // with the text chosen by keyboardType.
        transform.localScale = Vector3.one;
        isSwitching = false;
        OnCloseKeyboardEvent();
        Singleton_My<UIManager>.Instance.m_UiRootCanvas.renderMode = RenderMode.ScreenSpaceCamera;
        Singleton_My<UIManager>.Instance.CloseWnd("UIPrefabs/Hall/HorTypewritingPanel.prefab", false);
        if (inputEndAction != null) {
            inputEndAction(keyboardType == 0 ? eXInput.text : chemicalTEXInputs[0].text);
        }
        if (keyboardType == 0) {
            eXInput.text = "";
        } else {
            foreach (TEXInput tEXInput in chemicalTEXInputs) {
                tEXInput.text = "";
            }
        }
    }
    /// <summary>
    /// Empty, but needed: Unity's event system only sends OnPointerUp to objects that also handle
    /// pointer-down.
    /// </summary>
    public void OnPointerDown(PointerEventData eventData) {

    }

    public void OnPointerUp(PointerEventData eventData) {
        // A tap on the panel itself closes it like a confirm button. A drag does not, because
        // pointer-up arrives before end-drag, so isDrag is still true here.
        if (!isDrag) {
            changeTextAction = null;
            testAction = null;
            isSwitching = false;
            OnCloseKeyboardEvent();
            Singleton_My<UIManager>.Instance.m_UiRootCanvas.renderMode = RenderMode.ScreenSpaceCamera;
            Singleton_My<UIManager>.Instance.CloseWnd("UIPrefabs/Hall/HorTypewritingPanel.prefab", false);
            if (inputEndAction != null) {
                inputEndAction(keyboardType == 0 ? eXInput.text : chemicalTEXInputs[0].text);
            }
            if (keyboardType == 0) {
                eXInput.text = "";
            } else {
                foreach (TEXInput tEXInput in chemicalTEXInputs) {
                    tEXInput.text = "";
                }
            }
        }
    }
    /// <summary>
    /// 关闭键盘事件
    /// </summary>
    private void OnCloseKeyboardEvent() {
        // The group is removed before each toggle is turned off, since a ToggleGroup that
        // disallows switching off would keep one on. InitReset assigns it again on the next open.
        for (int i = 0; i < togKeyboardSwitchList.Count; i++) {
            togKeyboardSwitchList[i].group = null;
            togKeyboardSwitchList[i].isOn = false;
        }
        for (int i = 0; i < smallKeyboardTram.Count; i++) {
            if (smallKeyboardTram[i].name.Contains("EnglishKeyboardPanel")) {
                if (smallKeyboardTram[i].GetComponent<EnglishKeyboardPanel>() != null) {
                    smallKeyboardTram[i].GetComponent<EnglishKeyboardPanel>().OnCloseEnglishKey();
                }
            }
            // Every sub-panel is deactivated, and the English one is reset to lower case first so
            // it opens that way next time.
            smallKeyboardTram[i].gameObject.SetActive(false);
        }
        BigKeyboard.gameObject.SetActive(false);
        // The chemistry keypads are hidden by scale, matching how Awake and InitReset handle them.
        chemistryNumberKeyboardPanel.transform.localScale = Vector3.zero;
        chemicalSubstancesKeyboard.OnBack();
        chemicalSubstancesKeyboard.transform.localScale = Vector3.zero;

    }

    public void OnDrag(PointerEventData eventData) {
        // Any drag motion marks the gesture, so the pointer-up that ends it does not close the
        // panel. OnEndDrag and InitReset clear the flag.
        isDrag = true;
    }

    public void OnEndDrag(PointerEventData eventData) {
        isDrag = false;
    }
    /// <summary>
    /// 注册按键事件
    /// </summary>
    /// <param name="buttonName"></param>
    /// <param name="delHandle"></param>
    protected void RigisterButtonObjectEvent(string buttonName, EventTriggerListener.VoidDelegate delHandle) {
        // Same helper as in the keyboard panels, here used for the confirm buttons under this
        // panel.
        GameObject button = UnityHelper.FindTheChildNode(this.gameObject, buttonName).gameObject;
        if (button != null) {
            EventTriggerListener.Get(button).onClick = delHandle;
        }
    }
}
