/*
 * Window wrapper for the coin mini-game panel. Awake caches the ChinaCoinPanel component from the
 * window's object, and OnMessage reacts only to a back-button push.
 */
using UnityEngine;

public class ChinaCoinPanelUi : Window
{
    public override void Awake(object param1 = null, object param2 = null, object param3 = null)
    {
        m_ChinaCoinPanel = GameObject.GetComponent<ChinaCoinPanel>();
    }

    public override bool OnMessage(UIMsgID msgID, object param1 = null, object param2 = null, object param3 = null)
    {
        switch (msgID)
        {
            case UIMsgID.eOnBackPush:
                {
                    // The exit steps are inside the callback given to OnBtnBackPush, so ExitGame
                    // and CloseWnd run only when that callback is invoked.
                    MonoSingleton<UnityAndroidCommunicationDemo>.Instance.OnBtnBackPush(() =>
                    {
                        m_ChinaCoinPanel.ExitGame();
                        Singleton_My<UIManager>.Instance.CloseWnd("UIPrefabs/MiniGame/ChinaCoinPanel.prefab");
                    });
                }
                break;
        }

        // Returns true for every message, whether handled or not.
        return true;
    }

    public ChinaCoinPanel m_ChinaCoinPanel;
}
