using System;
using UnityEngine;

/// <summary>
/// The bridge to the device: the back button runs the action that the open panel registered, and
/// the colours the panels share.
/// </summary>
public class UnityAndroidCommunicationDemo : MonoSingleton<UnityAndroidCommunicationDemo>
{
    /// <summary> 返回键当前执行的方法 </summary>
    private Action m_CurrentAction;

    /// <summary> 登录的账号，登录后才有 </summary>
    public static AccountVo AccountVo;

    public Color colorBuld = new Color(0.2f, 0.6f, 1f);
    public Color colorGreen = new Color(0.3f, 0.8f, 0.3f);
    public Color colorRed = new Color(0.95f, 0.3f, 0.3f);
    public Color colorYellow = new Color(1f, 0.8f, 0.2f);

    /// <summary> 应用配置（分享地址等），由服务器下发 </summary>
    public AppConfigure appConfigure = new AppConfigure();

    /// <summary>
    /// Registers what the back button does, in place of the action registered before.
    /// </summary>
    public void OnBtnBackPush(Action action, bool isFullScreen = false)
    {
        m_CurrentAction = action;
    }

    public Action GetCurrentAction()
    {
        return m_CurrentAction;
    }

    /// <summary>
    /// Runs the registered back action once, as the back button does.
    /// </summary>
    public void btnCloseCurrentPanel()
    {
        Action action = m_CurrentAction;
        m_CurrentAction = null;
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
