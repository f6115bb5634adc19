using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Opens, shows, hides and closes windows by their prefab path, and hands them messages.
/// </summary>
public class UIManager : Singleton_My<UIManager>
{
    /// <summary> UI根画布 </summary>
    public Canvas m_UiRootCanvas;

    /// <summary> 预制体路径 → 窗口类 </summary>
    private readonly Dictionary<string, Type> m_RegisterDic = new Dictionary<string, Type>();

    /// <summary> 已打开的窗口 </summary>
    private readonly Dictionary<string, Window> m_WindowDic = new Dictionary<string, Window>();

    /// <summary>
    /// Sets the root canvas that windows open under; windows of an earlier scene are forgotten.
    /// </summary>
    public void Init(Canvas rootCanvas)
    {
        m_UiRootCanvas = rootCanvas;
        m_WindowDic.Clear();
    }

    /// <summary>
    /// A prefab path opens with this window class; an unregistered path opens with the base Window.
    /// </summary>
    public void Register<T>(string name) where T : Window, new()
    {
        m_RegisterDic[name] = typeof(T);
    }

    /// <summary> The open window of a prefab path, or null. </summary>
    public Window FindWndByName(string name)
    {
        Window wnd;
        return m_WindowDic.TryGetValue(name, out wnd) ? wnd : null;
    }

    public Window PopUpWnd(string wndName, bool bTop = true, bool resource = false, object param1 = null, object param2 = null, object param3 = null)
    {
        Window wnd = FindWndByName(wndName);
        if (wnd != null)
        {
            ShowWnd(wndName, bTop, param1, param2, param3);
            return wnd;
        }

        GameObject wndObj = Resources.Load<GameObject>(wndName);
        wndObj.transform.SetParent(m_UiRootCanvas.transform, false);
        Type type;
        wnd = m_RegisterDic.TryGetValue(wndName, out type) ? (Window)Activator.CreateInstance(type) : new Window();
        wnd.GameObject = wndObj;
        m_WindowDic[wndName] = wnd;
        wnd.Awake(param1, param2, param3);
        if (bTop)
        {
            wndObj.transform.SetAsLastSibling();
        }
        return wnd;
    }

    public void ShowWnd(string name, bool bTop = true, object param1 = null, object param2 = null, object param3 = null)
    {
        Window wnd = FindWndByName(name);
        if (wnd == null)
        {
            return;
        }
        wnd.GameObject.SetActive(true);
        if (bTop)
        {
            wnd.GameObject.transform.SetAsLastSibling();
        }
    }

    public void HideWnd(string name)
    {
        Window wnd = FindWndByName(name);
        if (wnd != null)
        {
            wnd.GameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Closes the window: its object is destroyed and the path can be opened anew.
    /// </summary>
    public void CloseWnd(string name, bool destroy = true)
    {
        Window wnd = FindWndByName(name);
        m_WindowDic.Remove(name);
        if (wnd != null)
        {
            GameObject.Destroy(wnd.GameObject);
        }
    }

    public bool SendMessageToWnd(string name, UIMsgID msgID, object param1 = null, object param2 = null, object param3 = null)
    {
        Window wnd = FindWndByName(name);
        return wnd != null && wnd.OnMessage(msgID, param1, param2, param3);
    }

    /// <summary>
    /// Rebuilds a layout after the frame in which its children changed.
    /// </summary>
    public IEnumerator UpdateLayout(RectTransform rect)
    {
        yield return new WaitForEndOfFrame();
        LayoutRebuilder.ForceRebuildLayoutImmediate(rect);
    }
}
