using UnityEngine.UI;

/// <summary>
/// 滚动列表：排行等列表在其中滚动
/// </summary>
public class ScrollRectRef : ScrollRect
{
}
