/*
 * Wraps the fish tank panel as a window: on Awake it takes the FishTankPanel on the same
 * GameObject. When the window registers its UI layer, it installs a back-button handler that stops
 * the game and closes the panel's prefab window.
 */
using UnityEngine;
using UnityEngine.EventSystems;


public class FishTankPanelUi : Window
{
    private FishTankPanel m_FishTankPanel;

    public override void Awake(object param1 = null, object param2 = null, object param3 = null)
    {
        m_FishTankPanel = this.GameObject.GetComponent<FishTankPanel>();
    }

    /// <summary>
    /// Returns true for every message id.
    /// </summary>
    public override bool OnMessage(UIMsgID msgID, object param1 = null, object param2 = null, object param3 = null)
    {
        switch (msgID)
        {
            case UIMsgID.eWnd_OnRegisterUILayer:
                MonoSingleton<UnityAndroidCommunicationDemo>.Instance.OnBtnBackPush(()=> {
                    m_FishTankPanel.ExitGame();
                    Singleton_My<UIManager>.Instance.CloseWnd("UIPrefabs/MiniGame/FishTankPanel.prefab", false);
                }, false) ;
                break;
            default:
                break;
        }

        return true;
    }
}
