/*
 * Connects UI window messages to the calculation panel. Awake caches the panel component, and an
 * EnterGame message opens level selection. It then passes a back-button callback that ends the
 * game and closes the panel's prefab window.
 */
using Base;
using UnityCore;
using UnityEngine;

public class CalculationMedaitor : Window
{
    private CalculationPanel _CalculationPanel;
    public override void Awake(object param1 = null, object param2 = null, object param3 = null)
    {
        _CalculationPanel = GameObject.GetComponent<CalculationPanel>();
    }
    public override bool OnMessage(UIMsgID msgID, object param1 = null, object param2 = null, object param3 = null)
    {
        if (msgID == UIMsgID.EnterGame)
        {
            _CalculationPanel.ShowSelectiveClearance();
            UnityAndroidCommunicationDemo.Instance.OnBtnBackPush(() =>
            {
                _CalculationPanel.ExitGame();
                UIManager.Instance.CloseWnd("UIPrefabs/MiniGame/CalculationPanel.prefab", false);
            });
        }
        // Every message is reported as handled, whatever its id.
        return true;
    }
}
