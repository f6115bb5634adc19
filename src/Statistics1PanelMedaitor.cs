/*
 * On an uninstall message, shows the panel's selective clearance and gives the back-button handler
 * a callback that exits the game and closes the window.
 */
using Protocol;
using UnityCore;
using UnityEngine;
using UnityEngine.UI;
using LitJson;
using Newtonsoft.Json;

public class Statistics1PanelMedaitor : Window
{
    private Statistics1Panel _Statistics1Panel;

    public override void Awake(object param1 = null, object param2 = null, object param3 = null)
    {
        // Cached here because OnMessage uses it without a null check, so Awake must run first.
        _Statistics1Panel = GameObject.GetComponent<Statistics1Panel>();
    }

    public override bool OnMessage(UIMsgID msgID, object param1 = null, object param2 = null, object param3 = null)
    {
        if (msgID == UIMsgID.eUninstall)
        {
            _Statistics1Panel.ShowSelectiveClearance();
            MonoSingleton<UnityAndroidCommunicationDemo>.Instance.OnBtnBackPush(() => 
            {
                _Statistics1Panel.ExitGame();
                Singleton_My<UIManager>.Instance.CloseWnd("UIPrefabs/MiniGame/Statistics1Panel.prefab", false);
            }, false);
        }
        // Reports true for every message ID, handled or not.
        return true;

    }
}
