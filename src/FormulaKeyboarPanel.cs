/*
 * Wires the formula keypad's buttons to the two callbacks given by the owning panel. Most keys
 * send a fixed LaTeX-style snippet one character at a time, some send a single symbol, and delete
 * forwards to the removal callback. No fields are kept: each handler captures the callbacks in its
 * closure, so calling the init method again re-registers the buttons with the new callbacks.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// 公式
/// </summary>
public class FormulaKeyboarPanel : MonoBehaviour {

    /// <summary>
    /// 初始化公式键盘Button委托
    /// </summary>
    /// <param name="AllToStr"></param>
    /// <param name="DelToStr"></param>
    public void OnInitNumberKeyboardPanel(Action<char> AllToStr, Action DelToStr) {

        // Snippets are sent char by char in written order, so ^{2} reaches the receiver as four
        // separate additions: ^, {, 2 and }.
        RigisterButtonObjectEvent("btn^2", delegate (GameObject P) {
            string strs = "^{2}";
            for (int i = 0; i < strs.Length; i++) {
                AllToStr(strs[i]);
            }
        });
        RigisterButtonObjectEvent("btn^3", delegate (GameObject P) {
            string strs = "^{3}";
            for (int i = 0; i < strs.Length; i++) {
                AllToStr(strs[i]);
            }
        });
        // Sends ^{} with empty braces for the user to fill, unlike the fixed ^{2} and ^{3} keys.
        RigisterButtonObjectEvent("btnNSecondPower", delegate (GameObject P) {
            string strs = "^{}";
            for (int i = 0; i < strs.Length; i++) {
                AllToStr(strs[i]);
            }
        });
        RigisterButtonObjectEvent("btnAbsoluteValue", delegate (GameObject P) {
            string strs = "|{}|";
            for (int i = 0; i < strs.Length; i++) {
                AllToStr(strs[i]);
            }
        });
        RigisterButtonObjectEvent("btnSemicolonLine", delegate (GameObject P) {
            string strs = "\\frac{}{}";
            for (int i = 0; i < strs.Length; i++) {
                AllToStr(strs[i]);
            }
        });
        RigisterButtonObjectEvent("btnRoot", delegate (GameObject P) {
            string strs = "\\sqrt{}";
            for (int i = 0; i < strs.Length; i++) {
                AllToStr(strs[i]);
            }
        });
        RigisterButtonObjectEvent("btnπ", delegate (GameObject P) {
            AllToStr('π');
        });
        RigisterButtonObjectEvent("btnNIndex", delegate (GameObject P) {
            string strs = "_{}";
            for (int i = 0; i < strs.Length; i++) {
                AllToStr(strs[i]);
            }
        });
        // AllToStr takes a char, so every symbol sent this way has to fit in one UTF-16 code unit,
        // as 或, ±, ≤ and the others here do.
        RigisterButtonObjectEvent("btnOr", delegate (GameObject P) {
            AllToStr('或');
        });
        RigisterButtonObjectEvent("btn、", delegate (GameObject P) {
            AllToStr('、');
        });
        RigisterButtonObjectEvent("btn、", delegate (GameObject P) {
            AllToStr('、');
        });

        RigisterButtonObjectEvent("btn±", delegate (GameObject P) {
            AllToStr('±');
        });
        RigisterButtonObjectEvent("btn<", delegate (GameObject P) {
            AllToStr('<');
        });
        RigisterButtonObjectEvent("btn>", delegate (GameObject P) {
            AllToStr('>');
        });
        RigisterButtonObjectEvent("btn≤", delegate (GameObject P) {
            AllToStr('≤');
        });
        RigisterButtonObjectEvent("btn≥", delegate (GameObject P) {
            AllToStr('≥');
        });
        RigisterButtonObjectEvent("btn≠", delegate (GameObject P) {
            AllToStr('≠');
        });

        // Delete forwards straight to the removal callback, since this panel has no multi-tap
        // state to reset first.
        RigisterButtonObjectEvent("btnDelete", delegate (GameObject P) {
            DelToStr();
        });
    }

    /// <summary>
    /// 注册按键事件
    /// </summary>
    /// <param name="buttonName"></param>
    /// <param name="delHandle"></param>
    protected void RigisterButtonObjectEvent(string buttonName, EventTriggerListener.VoidDelegate delHandle) {
        // Same lookup-and-assign helper as the other keyboard panels: the button is found by name
        // under this panel and its click delegate is assigned.
        GameObject button = UnityHelper.FindTheChildNode(this.gameObject, buttonName).gameObject;
        if (button != null) {
            EventTriggerListener.Get(button).onClick = delHandle;
        }
    }
}
