using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 题目内容的辅助滚动: its content is laid out again once a part of it has finished loading.
/// </summary>
public class AuxiliaryScrollRect_2 : MonoBehaviour
{
    /// <summary>
    /// 内容更新完成
    /// </summary>
    public void OnUpdateEnd()
    {
        LayoutRebuilder.ForceRebuildLayoutImmediate(GetComponent<RectTransform>());
    }
}
