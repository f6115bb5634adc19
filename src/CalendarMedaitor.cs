/*
 * The window of the calendar game. Awake takes the CalendarPanel from the window's object. On
 * ShowSelectiveClearance, OnMessage shows the level select and pushes a back action that exits the
 * game and closes the window by its prefab path. Every message, handled or not, returns true.
 */
using UnityEngine;

public class CalendarMedaitor : Window
{
    private CalendarPanel _CalendarPanel;
    public override void Awake(object param1 = null, object param2 = null, object param3 = null)
    {
        _CalendarPanel = GameObject.GetComponent<CalendarPanel>();
    }

    public override bool OnMessage(UIMsgID msgID, object param1 = null, object param2 = null, object param3 = null)
    {
        switch (msgID)
        {
            case UIMsgID.ShowSelectiveClearance:
                _CalendarPanel.ShowSelectiveClearance();
                MonoSingleton<UnityAndroidCommunicationDemo>.Instance.OnBtnBackPush(delegate ()
                {
                    _CalendarPanel.ExitGame();
                    Singleton_My<UIManager>.Instance.CloseWnd("UIPrefabs/MiniGame/CalendarPanel.prefab");
                });
                break;
            default:
                break;
        }
        return true;
    }
}
