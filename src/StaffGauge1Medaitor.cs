/*
 * Window controller for the staff gauge panel: a back message shows the panel's selective
 * clearance view at once, then gives the Android back handler a callback that exits the game and
 * closes the panel prefab.
 */
using UnityEngine;

public class StaffGauge1Medaitor : Window
{
    private StaffGauge1Panel _StaffGauge1Panel;

    public override void Awake(object param1 = null, object param2 = null, object param3 = null)
    {
        this._StaffGauge1Panel = GameObject.GetComponent<StaffGauge1Panel>();
    }

    public override bool OnMessage(UIMsgID msgID, object param1 = null, object param2 = null, object param3 = null)
    {
        if (msgID == UIMsgID.eBackClik)
        {
            this._StaffGauge1Panel.ShowSelectiveClearance();

            MonoSingleton<UnityAndroidCommunicationDemo>.Instance.OnBtnBackPush(() =>
            {
                this._StaffGauge1Panel.ExitGame();
                Singleton_My<UIManager>.Instance.CloseWnd("UIPrefabs/MiniGame/StaffGauge1Panel.prefab", false);
            }, false);
        }
        return true;
    }
}
