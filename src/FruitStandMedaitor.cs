/*
 * Wraps the fruit stand panel as a window: it takes the FruitStandPanel on the same GameObject.
 * When the window registers its UI layer, it shows level selection and installs a back-button
 * handler that exits the game and closes the panel's prefab window.
 */
using UnityEngine;
using DG.Tweening;

public class FruitStandMedaitor : Window
{
    FruitStandPanel _FruitStandPanel;
    public override void Awake(object param1 = null, object param2 = null, object param3 = null)
    {
        _FruitStandPanel = GameObject.GetComponent<FruitStandPanel>();
    }

    public override bool OnMessage(UIMsgID msgID, object param1 = null, object param2 = null, object param3 = null)
    {
        switch (msgID)
        {
            case UIMsgID.eWnd_OnRegisterUILayer:
                _FruitStandPanel.ShowSelectiveClearance();
                MonoSingleton<UnityAndroidCommunicationDemo>.Instance.OnBtnBackPush(() => {
                    _FruitStandPanel.ExitGame();
                    Singleton_My<UIManager>.Instance.CloseWnd("UIPrefabs/MiniGame/FruitStandPanel.prefab", false);
                }, false);
                break;
            default:
                break;
        }
        return true;
    }
}
