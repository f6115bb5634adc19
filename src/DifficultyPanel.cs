/*
 * Fills the difficulty breakdown by matching each entry's name to one score row and one pie slice:
 * hard goes to index 0, medium to 1 and easy to 2, and any other name is skipped.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 难度显示界面
/// </summary>
public class DifficultyPanel : MonoBehaviour
{
    /// <summary>
    /// 饼图组件
    /// </summary>
    public WMG_Pie_Graph _Graph;

    /// <summary>
    /// 评分的物体
    /// </summary>
    public ScoreItem[] scoreItems;

    /// <summary>
    /// 初始化当前界面
    /// </summary>
    /// <param name="_Difficulties"></param>
    public void OnInitCurrentPanel(List<TestPaperBack_Difficulty> _Difficulties)
    {
        foreach (var item in _Difficulties)
        {
            if (item.name == "简单")
            {
                scoreItems[2].OnInitCurrentItem(item);
                // The percent sign is stripped before parsing, and multiplying by 360 then
                // dividing by 360 leaves the number unchanged, so "25%" sets slice 2 to 25; a rate
                // that is not a number makes float.Parse throw.
                _Graph.sliceValues[2] = 360 * (float.Parse(item.rate.Replace("%", "")) / 360);
            }
            else if (item.name == "中等")
            {
                scoreItems[1].OnInitCurrentItem(item);
                _Graph.sliceValues[1] = 360 * (float.Parse(item.rate.Replace("%", "")) / 360);
            }
            else if (item.name == "困难")
            {
                scoreItems[0].OnInitCurrentItem(item);
                _Graph.sliceValues[0] = 360 * (float.Parse(item.rate.Replace("%", "")) / 360);
            }
        }
    }
}
