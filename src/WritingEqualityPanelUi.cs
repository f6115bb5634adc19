/*
 * Window wrapper for the WritingEqualityPanel component. Awake caches the component, and a
 * UIMsgID.One message registers a back action that ends the game and closes the window's prefab.
 * Every message is reported as handled.
 */
using UnityEngine;
using UnityEngine.UI;
using GameCtrl;
using DG.Tweening;

public class WritingEqualityPanelUi : Window
{
    private WritingEqualityPanel m_WritingEqualityPanel;

    public override void Awake(object param1 = null, object param2 = null, object param3 = null)
    {
        m_WritingEqualityPanel = this.GameObject.GetComponent<WritingEqualityPanel>();
    }
    public override bool OnMessage(UIMsgID msgID, object param1 = null, object param2 = null, object param3 = null)
    {
        switch (msgID)
        {
            case UIMsgID.One:
                // The delegate calls ExitGame before CloseWnd, so the component is told to stop
                // while its window still exists.
                MonoSingleton<UnityAndroidCommunicationDemo>.Instance.OnBtnBackPush(delegate
                {
                    m_WritingEqualityPanel.ExitGame();
                    Singleton_My<UIManager>.Instance.CloseWnd("UIPrefabs/MiniGame/WritingEqualityPanel.prefab", false);
                }, false);

                break;
            default:
                break;
        }

        return true;
    }

}
