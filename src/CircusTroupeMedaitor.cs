/*
 * Window wrapper for the circus troupe panel. Awake caches the CircusTroupePanel component. A
 * back-button push first calls ShowSelectiveClearance, then hands OnBtnBackPush a callback that
 * exits the game and closes the panel's prefab window.
 */
using UnityEngine;
public class CircusTroupeMedaitor : Window
{
    private CircusTroupePanel _CircusTroupePanel;
    public override void Awake(object param1 = null, object param2 = null, object param3 = null)
    {
        _CircusTroupePanel = GameObject.GetComponent<CircusTroupePanel>();
    }

    public override bool OnMessage(UIMsgID msgID, object param1 = null, object param2 = null, object param3 = null)
    {
        switch (msgID)
        {
            case UIMsgID.eOnBackPush:
                {
                    _CircusTroupePanel.ShowSelectiveClearance();
                    MonoSingleton<UnityAndroidCommunicationDemo>.Instance.OnBtnBackPush(() =>
                    {
                        _CircusTroupePanel.ExitGame();
                        Singleton_My<UIManager>.Instance.CloseWnd("UIPrefabs/MiniGame/CircusTroupePanel.prefab");
                    });
                }
                break;
        }

        // Every message returns true, handled or not.
        return true;
    }

}
