using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 导航预设体
/// </summary>
public class NavigationIndexItem : MonoBehaviour
{
    /// <summary>
    /// 灰色 没做 ，已做 ，绿色 正确 ，红色 错误
    /// </summary>
    public Sprite[] sprites;

    /// <summary>
    /// 组件
    /// </summary>
    private Image image;

    /// <summary>
    /// 当前状态[0] 默认灰色 [1] 已做 [2] 错误
    /// </summary>
    private int currentState;

    private void Awake()
    {
        image = GetComponent<Image>();
    }

    public void OnSetItemIcon(int state)
    {
        // State only rises, so a later call with a lower state never reverts the icon. State 0
        // leaves the sprite unchanged.
        if (currentState < state)
        {

            currentState = state;
        }
        if (currentState == 1)
        {
            image.sprite = sprites[0];
        }
        else if (currentState == 2)
        {
            image.sprite = sprites[1];
        }
    }

}
