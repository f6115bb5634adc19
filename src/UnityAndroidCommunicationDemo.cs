using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The bridge to the device: the back button runs the action that the open panel or sub-mode pushed last, and
/// the colours the panels share.
/// </summary>
public class UnityAndroidCommunicationDemo : MonoSingleton<UnityAndroidCommunicationDemo>
{
    /// <summary> 返回键要执行的方法，栈顶为当前的 </summary>
    private Stack<Action> m_BackActions = new Stack<Action>();

    /// <summary> 登录的账号，登录后才有 </summary>
    public static AccountVo AccountVo;

    public Color colorBuld = new Color(0.2f, 0.6f, 1f);
    public Color colorGreen = new Color(0.3f, 0.8f, 0.3f);
    public Color colorRed = new Color(0.95f, 0.3f, 0.3f);
    public Color colorYellow = new Color(1f, 0.8f, 0.2f);

    /// <summary> 应用配置（分享地址等），由服务器下发 </summary>
    public AppConfigure appConfigure = new AppConfigure();

    /// <summary>
    /// Pushes what the back button does now, above the actions pushed before.
    /// </summary>
    public void OnBtnBackPush(Action action, bool isFullScreen = false)
    {
        m_BackActions.Push(action);
    }

    public Action GetCurrentAction()
    {
        return m_BackActions.Count > 0 ? m_BackActions.Peek() : null;
    }

    /// <summary>
    /// Takes the top back action off and runs it, as the back button does.
    /// </summary>
    public void btnCloseCurrentPanel()
    {
        if (m_BackActions.Count == 0)
        {
            return;
        }
        Action action = m_BackActions.Pop();
        if (action != null)
        {
            action();
        }
    }

    private void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            btnCloseCurrentPanel();
        }
    }
}
