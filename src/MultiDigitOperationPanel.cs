/// <summary>
/// 多位数运算游戏面板
/// </summary>
public class MultiDigitOperationPanel : MiniGamePanel
{
}
