/// <summary>
/// 统计游戏面板（二）
/// </summary>
public class Statistics2Panel : SelectiveClearancePanel
{
}
