/// <summary>
/// 马戏团游戏面板
/// </summary>
public class CircusTroupePanel : SelectiveClearancePanel
{
}
