/*
 * Window wrapper for the grocery store mini-game: Awake caches the GroceryStorePanel component,
 * and the open message registers a back-button action that ends the game and closes this window's
 * prefab.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 小超市Time面板
/// </summary>
public class GroceryStorePanelUi : Window
{
    private GroceryStorePanel m_GroceryStorePanel;

    public override void Awake(object param1 = null, object param2 = null, object param3 = null)
    {
        m_GroceryStorePanel = GameObject.GetComponent<GroceryStorePanel>();

    }

    public override bool OnMessage(UIMsgID msgID, object param1 = null, object param2 = null, object param3 = null)
    {
        switch (msgID)
        {
            case UIMsgID.UImsg_OpenWnd:
                // ExitGame runs before CloseWnd, so the panel's own teardown comes before the
                // window closes. OnMessage returns true for every message ID.
                MonoSingleton<UnityAndroidCommunicationDemo>.Instance.OnBtnBackPush(() =>
                {
                    m_GroceryStorePanel.ExitGame();
                    Singleton_My<UIManager>.Instance.CloseWnd("UIPrefabs/MiniGame/GroceryStorePanel.prefab", false);

                }, false);
                break;
        }
        return true;
    }

}
