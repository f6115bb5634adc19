/*
 * Runs a phone-style multi-tap letter keypad: each letter key cycles through the characters of its
 * own label, and the other keys send fixed characters or a fraction snippet at once.
 * OnInitNumberKeyboardPanel stores two callbacks, one that appends a character and one that
 * removes the last one, and wires every button to them. A repeat tap on the same key within one
 * second deletes the letter just sent and sends the next one. Update measures that second, and
 * OnStopTimer ends the cycle, so the next tap starts a new letter. A case toggle rewrites the
 * listed labels between upper and lower case.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
/// <summary>
/// 英语键盘
/// </summary>
public class EnglishKeyboardPanel : MonoBehaviour {
    /// <summary>
    /// 添加字符
    /// </summary>
    private Action<char> AllToStr;
    /// <summary>
    /// 删除字符
    /// </summary>
    private Action DelToStr;
    /// <summary>
    /// 健盘大小写切换图标列表
    /// </summary>
    public Sprite[] toUpperSprites;
    /// <summary>
    /// 健盘大小写切换图标
    /// </summary>
    private Image toUpperImg;
    /// <summary>
    /// 是否开始计时
    /// </summary>
    private bool isStartTimer;
    /// <summary>
    /// 当前按钮点击时间记录
    /// </summary>
    private float timer;
    /// <summary>
    /// 键盘字母大小
    /// </summary>
    private bool isBigToUpper = true;
    /// <summary>
    /// These labels are rewritten by the case toggle and by OnCloseEnglishKey. isBigToUpper starts
    /// true, so the first toggle upper-cases them.
    /// </summary>
    public List<Text> texts = new List<Text>();
    /// <summary>
    /// 是否连续输入
    /// </summary>
    private bool isContinued;
    /// <summary>
    /// 字符组
    /// </summary>
    private List<char> strArray;
    /// <summary>
    /// 字符下标
    /// </summary>
    private int strArrayIndex;
    /// <summary>
    /// 当前按钮
    /// </summary>
    private Transform currentClickItem;
    /// <summary>
    /// 初始化键盘按钮事件
    /// </summary>
    /// <param name="AllToStr"></param>
    /// <param name="DelToStr"></param>
    public void OnInitNumberKeyboardPanel(Action<char> AllToStr, Action DelToStr) {
        // Stored in fields because OnInputStr calls them later, outside these lambdas. This class
        // never holds the typed text itself.
        this.AllToStr = AllToStr;
        this.DelToStr = DelToStr;

        // All eight letter keys share OnInputStr, which tells them apart by the Transform passed
        // in and takes the candidate letters from that button's child Text, not from its name.
        RigisterButtonObjectEvent("btnabc", delegate (GameObject P) { OnInputStr(P.transform); });
        RigisterButtonObjectEvent("btndef", delegate (GameObject P) { OnInputStr(P.transform); });
        RigisterButtonObjectEvent("btnghi", delegate (GameObject P) { OnInputStr(P.transform); });
        RigisterButtonObjectEvent("btnjkl", delegate (GameObject P) { OnInputStr(P.transform); });
        RigisterButtonObjectEvent("btnmno", delegate (GameObject P) { OnInputStr(P.transform); });
        RigisterButtonObjectEvent("btnpqrs", delegate (GameObject P) { OnInputStr(P.transform); });
        RigisterButtonObjectEvent("btntuv", delegate (GameObject P) { OnInputStr(P.transform); });
        RigisterButtonObjectEvent("btnwxyz", delegate (GameObject P) { OnInputStr(P.transform); });

        // Non-letter keys stop the timer first, which commits the letter of any running cycle.
        // Otherwise a following tap on the same letter key would delete the last character instead
        // of adding a new letter.
        RigisterButtonObjectEvent("btnDelete", delegate (GameObject P) {
            OnStopTimer();
            DelToStr();
        });
        // Only ends the current cycle, so the pending letter stays and the next tap on the same
        // key starts again at its first letter.
        RigisterButtonObjectEvent("btnConfirmLetter", delegate (GameObject P) {
            OnStopTimer();
        });
        RigisterButtonObjectEvent("btnSemicolonLine", delegate (GameObject P) {
            OnStopTimer();
            // The callback takes single chars, so the nine characters are sent one by one in
            // written order.
            string strs = "\\frac{}{}";
            for (int i = 0; i < strs.Length; i++) {
                AllToStr(strs[i]);
            }
        });

        RigisterButtonObjectEvent("btn:", delegate (GameObject P) {
            OnStopTimer();
            AllToStr(':');
        });
        RigisterButtonObjectEvent("btn%", delegate (GameObject P) {
            OnStopTimer();
            AllToStr('%');
        });
        RigisterButtonObjectEvent("btn(", delegate (GameObject P) {
            OnStopTimer();
            AllToStr('(');
        });
        RigisterButtonObjectEvent("btn)", delegate (GameObject P) {
            OnStopTimer();
            AllToStr(')');
        });
        // The icon is the button's child named ico. OnGoToUpper keeps it so closing the keyboard
        // can reset it.
        RigisterButtonObjectEvent("btnCapitalization", delegate (GameObject P) {
            OnStopTimer();
            Image image = P.transform.Find("ico").gameObject.GetComponent<Image>();
            OnGoToUpper(image);
        });
    }

    private void Update() {
        OnTimerEvent();
    }

    /// <summary>
    /// 键盘单项点击计时器
    /// </summary>
    private void OnTimerEvent() {
        if (isStartTimer) {
            timer += Time.deltaTime;
            // Each tap in OnInputStr resets timer to 0, so the one-second window counts from the
            // latest tap, not the first.
            if (timer >= 1) {
                OnStopTimer();
            }
        }
    }
    /// <summary>
    /// 停止计时器
    /// </summary>
    private void OnStopTimer() {
        // After this reset, a tap on the same key takes the branch that appends a new first letter
        // instead of replacing the last one.
        strArrayIndex = 0;
        timer = 0;
        isContinued = false;
        isStartTimer = false;
    }
    /// <summary>
    /// 输入按键
    /// </summary>
    /// <param name="btnItem"></param>
    private void OnInputStr(Transform btnItem) {
        // First tap ever: strArrayIndex is 0, from its default or from OnStopTimer. With label abc
        // this sends a, sets the index to 1 and starts the window.
        if (currentClickItem == null) {
            currentClickItem = btnItem;
            strArray = new List<char>();
            string strings = btnItem.Find("Text").GetComponent<Text>().text;
            for (int i = 0; i < strings.Length; i++) {
                char s = strings[i];
                strArray.Add(s);
            }
            AllToStr(strArray[strArrayIndex]);
            strArrayIndex++;
            timer = 0;
            if (!isStartTimer) {
                isStartTimer = true;
            }
            if (!isContinued) {
                isContinued = true;
            }
        } else if (currentClickItem == btnItem) {
            // Repeat tap inside the window replaces the letter. With label abc and index 1 it
            // deletes a and sends b (index 2). The next tap gives c, and the index wraps from 3 to
            // 0. A fourth tap brings back a.
            if (isContinued) {
                DelToStr();
                AllToStr(strArray[strArrayIndex]);
                strArrayIndex++;
                if (strArrayIndex == strArray.Count) {
                    strArrayIndex = 0;
                }
                timer = 0;
            } else {
                // Same key after the window closed: the label is read again, so any change to its
                // text is picked up. The first letter is appended without deleting the committed
                // one.
                strArrayIndex = 0;
                strArray = new List<char>(btnItem.Find("Text").GetComponent<Text>().text);
                AllToStr(strArray[strArrayIndex]);
                strArrayIndex++;
                timer = 0;
                if (!isStartTimer) {
                    isStartTimer = true;
                }
                if (!isContinued) {
                    isContinued = true;
                }
            }
        } else {
            // A different key keeps the previous key's pending letter and starts a fresh cycle on
            // the new key from index 0.
            if (strArray != null) {
                strArray.Clear();
                strArray = null;
            }

            strArray = new List<char>();
            string strings = btnItem.Find("Text").GetComponent<Text>().text;
            for (int i = 0; i < strings.Length; i++) {
                char s = strings[i];
                strArray.Add(s);
            }
            currentClickItem = btnItem;
            strArrayIndex = 0;
            AllToStr(strArray[strArrayIndex]);
            strArrayIndex++;
            timer = 0;
            if (!isStartTimer) {
                isStartTimer = true;
            }
            if (!isContinued) {
                isContinued = true;
            }
        }
    }
    /// <summary>
    /// 大小写切换
    /// </summary>
    /// <param name="image"></param>
    private void OnGoToUpper(Image image) {
        // isBigToUpper true selects upper case and sprite 1; false selects lower case and sprite
        // 0. The flag flips once after the loop, so with an empty texts list the icon keeps its
        // sprite but the flag still changes.
        toUpperImg = image;
        foreach (var text in texts) {
            if (isBigToUpper) {
                image.sprite = toUpperSprites[1];
                string strs = text.text;
                strs = strs.ToUpper();
                text.text = strs;
            } else {
                image.sprite = toUpperSprites[0];
                string strs = text.text;
                strs = strs.ToLower();
                text.text = strs;
            }
        }
        isBigToUpper = !isBigToUpper;
    }

    /// <summary>
    /// 关闭英文键盘
    /// </summary>
    public void OnCloseEnglishKey() {
        // Returns to the state the first toggle expects: flag true and labels lowered. The icon is
        // set to sprite 0 only if a toggle has already stored it.
        isBigToUpper = true;
        foreach (var text in texts) {
            if (toUpperImg != null) {
                toUpperImg.sprite = toUpperSprites[0];
            }
            string strs = text.text;
            strs = strs.ToLower();
            text.text = strs;
        }
    }
    /// <summary>
    /// 注册按键事件
    /// </summary>
    /// <param name="buttonName"></param>
    /// <param name="delHandle"></param>
    protected void RigisterButtonObjectEvent(string buttonName, EventTriggerListener.VoidDelegate delHandle) {
        // Finds the button by name under this panel and assigns its click handler with = rather
        // than +=, so the last registration for a name is the one stored.
        GameObject button = UnityHelper.FindTheChildNode(this.gameObject, buttonName).gameObject;
        if (button != null) {
            EventTriggerListener.Get(button).onClick = delHandle;
        }
    }
}
