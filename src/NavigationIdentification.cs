using UnityEngine;

/// <summary>
/// 识别指引
/// </summary>
public class NavigationIdentification : MonoBehaviour
{
}
