/*
 * A Window that caches the HorTypewritingPanel component from its GameObject in Awake and reports
 * every message as handled by returning true.
 */
using UnityEngine;
public class HorTypewritingUi : Window
{
    public HorTypewritingPanel horTypewritingPanel;

    public override void Awake(object param1 = null, object param2 = null, object param3 = null)
    {
        horTypewritingPanel = GameObject.GetComponent<HorTypewritingPanel>();
    }
    public override bool OnMessage(UIMsgID msgID, object param1 = null, object param2 = null, object param3 = null)
    {
        return true;
    }
}
