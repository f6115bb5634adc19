/// <summary>
/// 尺子测量游戏面板（一）
/// </summary>
public class StaffGauge1Panel : SelectiveClearancePanel
{
}
