/*
 * Wraps a MultiDigitOperationPanel component as a window. Awake caches the panel from its game
 * object, and a Close message hands the back-button handler a callback that exits the panel's
 * game, then closes this window's prefab.
 */
using UnityEngine;

public class MultiDigitOperationUi : Window
{

    MultiDigitOperationPanel m_MultiDigitOperationPanel;

    public override void Awake(object param1 = null, object param2 = null, object param3 = null)
    {
        m_MultiDigitOperationPanel = GameObject.GetComponent<MultiDigitOperationPanel>();
    }

    public override bool OnMessage(UIMsgID msgID, object param1 = null, object param2 = null, object param3 = null)
    {
        switch (msgID)
        {
            case UIMsgID.Close:
                MonoSingleton<UnityAndroidCommunicationDemo>.Instance.OnBtnBackPush(() =>
                {
                    m_MultiDigitOperationPanel.ExitGame();
                    Singleton_My<UIManager>.Instance.CloseWnd("UIPrefabs/MiniGame/MultiDigitOperationPanel.prefab", false);
                }, false);
                break;
            default:
                break;
        }
        // Every message, matched or not, is reported as handled.
        return true;
    }
}
