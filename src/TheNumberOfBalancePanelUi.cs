/*
 * Window that takes the TheNumberOfBalancePanel component from its game object and handles the
 * back button by exiting the game, then closing the panel's window.
 */
using UnityEngine;

public class TheNumberOfBalancePanelUi : Window
{
    TheNumberOfBalancePanel m_TheNumberOfBalancePanel;

    public override void Awake(object param1 = null, object param2 = null, object param3 = null)
    {
        // Awake must run before OnMessage, since the back-button path uses this component.
        m_TheNumberOfBalancePanel = this.GameObject.GetComponent<TheNumberOfBalancePanel>();
    }

    public override bool OnMessage(UIMsgID msgID, object param1 = null, object param2 = null, object param3 = null)
    {
        switch (msgID)
        {
            case UIMsgID.UI_MSG_BACK_BTN:
                {
                    MonoSingleton<UnityAndroidCommunicationDemo>.Instance.OnBtnBackPush(() =>
                    {
                        m_TheNumberOfBalancePanel.ExitGame();

                        Singleton_My<UIManager>.Instance.CloseWnd("UIPrefabs/MiniGame/TheNumberOfBalancePanel.prefab", false);
                    }, true);
                    return true;
                }

            default:
                break;
        }

        // Every message returns true, handled or not.
        return true;
    }
}
