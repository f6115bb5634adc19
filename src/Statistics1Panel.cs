/// <summary>
/// 统计游戏面板（一）
/// </summary>
public class Statistics1Panel : SelectiveClearancePanel
{
}
