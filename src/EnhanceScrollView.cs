/*
 * A carousel of its children. Drags add to a position counted in items, and a release rounds it to
 * a whole item. Each update then wraps every child into a window centred on x = 0.
 */
using UnityEngine;

/// <summary>
/// 轮播列表：子物体为条目，拖拽时左右滑动，松手后停在最近的条目上
/// </summary>
public class EnhanceScrollView : MonoBehaviour
{
    /// <summary> 条目间距 </summary>
    private const float cellWidth = 300f;

    /// <summary> 滑动的条目数：拖过一个条目间距为 1 </summary>
    private float curHorizontalValue = 0f;

    public void OnDragEnhanceViewMove(Vector2 delta)
    {
        if (Mathf.Abs(delta.x) > 0f)
        {
            // A drag of 150 units adds 0.5 to the position.
            curHorizontalValue += delta.x / cellWidth;
            UpdateItems();
        }
    }

    public void OnDragEnhanceViewEnd()
    {
        // Rounding snaps at once, without a tween, to the nearest whole item.
        curHorizontalValue = Mathf.Round(curHorizontalValue);
        UpdateItems();
    }

    /// <summary>
    /// 条目首尾相接排开，居中的条目在 x = 0
    /// </summary>
    void UpdateItems()
    {
        int count = transform.childCount;
        for (int i = 0; i < count; i++)
        {
            // With 4 children and a value of 0, child 0 gives Repeat(2,4) - 2 = 0 (x = 0), child 1
            // gives 1 (x = 300), child 2 gives Repeat(4,4) - 2 = -2 (x = -600) and child 3 gives
            // -1 (x = -300).
            float offset = Mathf.Repeat(i + curHorizontalValue + count / 2f, count) - count / 2f;
            Transform item = transform.GetChild(i);
            item.localPosition = new Vector3(offset * cellWidth, item.localPosition.y, item.localPosition.z);
        }
    }
}
