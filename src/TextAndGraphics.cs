using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 图文混排: for the text it is given, it makes an input box for each blank "[1#]…[/1#]" (its
/// TEXDraw goes into tEXDraws) and hands the text on to m_ActionEachChange; LoadingEndAction runs
/// once the owner reports the loading done. A tap on an input box opens the keyboard for that blank.
/// </summary>
public class TextAndGraphics : MonoBehaviour
{
    /// <summary> 文字类型: 1 选项, 3 带标识的答案 </summary>
    public int textType;

    /// <summary> 填空的键盘类型 (1 化学) </summary>
    public int keyboardType;

    /// <summary> 每次文字改变 </summary>
    public Action<string> m_ActionEachChange;

    /// <summary> 加载完成 </summary>
    public Action LoadingEndAction;

    /// <summary> 填空输入完成: runs when the keyboard closes </summary>
    public Action inputEndAction;

    /// <summary> 所有填空, 按出现顺序 </summary>
    public List<TEXDraw> tEXDraws = new List<TEXDraw>();

    private const string BlankStart = "[1#]";
    private const string BlankEnd = "[/1#]";

    public void OnStartInitCurText(string text, string imgUrl, int gradeId, int subjectId, string color)
    {
        foreach (TEXDraw tEXDraw in tEXDraws)
        {
            Destroy(tEXDraw.transform.parent.gameObject);
        }
        tEXDraws.Clear();

        int index = text.IndexOf(BlankStart, StringComparison.Ordinal);
        while (index >= 0)
        {
            GameObject inputBox = Singleton_My<ObjectManager>.Instance.InstantiateObject(PrefabConsts.TopicInputBox, true, true);
            inputBox.name = "TopicInputBox" + tEXDraws.Count;
            inputBox.transform.SetParent(transform, false);
            TEXDraw tEXDraw = inputBox.transform.Find("TEXDraw").GetComponent<TEXDraw>();
            tEXDraws.Add(tEXDraw);
            inputBox.GetComponent<Button>().onClick.AddListener(() => OnOpenKeyboard(tEXDraw));

            int end = text.IndexOf(BlankEnd, index, StringComparison.Ordinal);
            index = end < 0 ? -1 : text.IndexOf(BlankStart, end, StringComparison.Ordinal);
        }

        if (m_ActionEachChange != null)
        {
            m_ActionEachChange(text);
        }
    }

    /// <summary>
    /// 打开键盘: what is typed goes into the blank, starting from its current text
    /// </summary>
    private void OnOpenKeyboard(TEXDraw tEXDraw)
    {
        HorTypewritingPanel panel = ((HorTypewritingUi)Singleton_My<UIManager>.Instance.PopUpWnd(PrefabConsts.HorTypewritingPanel)).horTypewritingPanel;
        panel.InitReset(keyboardType);
        panel.changeTextAction = (str) => tEXDraw.text = str;
        panel.inputEndAction = (str) =>
        {
            if (inputEndAction != null)
            {
                inputEndAction();
            }
        };
        panel.OnKeyboardInit(tEXDraw.text);
    }

    /// <summary>
    /// 加载完成
    /// </summary>
    public void OnLoadingEnd()
    {
        if (LoadingEndAction != null)
        {
            LoadingEndAction();
        }
    }
}
