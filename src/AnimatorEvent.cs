using UnityEngine;

/// <summary>
/// 老师动画上的动画事件
/// </summary>
public class AnimatorEvent : MonoBehaviour
{
}
