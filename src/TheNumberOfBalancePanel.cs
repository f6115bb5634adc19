/// <summary>
/// 天平游戏面板
/// </summary>
public class TheNumberOfBalancePanel : MiniGamePanel
{
}
