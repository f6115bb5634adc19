/*
 * Routes window messages to the attached panel. On ShowSelectiveClearance it shows the level menu
 * and registers a back-button callback that stops the game and closes the panel's prefab window;
 * other messages are ignored, and every call returns true.
 */
using UnityEngine;

public class StaffGauge2Medaitor : Window
{
    private StaffGauge2Panel _StaffGauge2Panel;
    public override void Awake(object param1 = null, object param2 = null, object param3 = null)
    {
        _StaffGauge2Panel = GameObject.GetComponent<StaffGauge2Panel>();
    }

    public override bool OnMessage(UIMsgID msgID, object param1 = null, object param2 = null, object param3 = null)
    {
        switch (msgID)
        {
            case UIMsgID.ShowSelectiveClearance:
                _StaffGauge2Panel.ShowSelectiveClearance();
                MonoSingleton<UnityAndroidCommunicationDemo>.Instance.OnBtnBackPush(delegate ()
                {
                    _StaffGauge2Panel.ExitGame();
                    Singleton_My<UIManager>.Instance.CloseWnd("UIPrefabs/MiniGame/StaffGauge2Panel.prefab");
                });
                break;
            default:
                break;
        }
        return true;
    }
}
