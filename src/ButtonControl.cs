using UnityEngine;

/// <summary>
/// 错题本的切换按钮
/// </summary>
public class ButtonControl : MonoBehaviour
{
}
