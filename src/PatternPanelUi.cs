/*
 * Window controller for the pattern panel: a back message hands the Android back handler a
 * callback that exits the game and closes the panel prefab, and every message returns true.
 */
using UnityEngine;

public class PatternPanelUi : Window
{
    private PatternPanel m_PatternPanel;

    public override void Awake(object param1 = null, object param2 = null, object param3 = null)
    {
        m_PatternPanel = GameObject.GetComponent<PatternPanel>();
    }

    public override bool OnMessage(UIMsgID msgID, object param1 = null, object param2 = null, object param3 = null)
    {
        if (msgID == UIMsgID.eBackClik)
        {
            MonoSingleton<UnityAndroidCommunicationDemo>.Instance.OnBtnBackPush(() =>
            {
                m_PatternPanel.ExitGame();
                Singleton_My<UIManager>.Instance.CloseWnd("UIPrefabs/MiniGame/PatternPanel.prefab", false);
            }, false);
        }
        return true;
    }
}
