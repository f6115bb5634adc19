using UnityEngine;

/// <summary>
/// 获得星星的进度条
/// </summary>
public class GettingStarsSlider : MonoBehaviour
{
}
