using UnityEngine;

/// <summary>
/// 首次登录面板
/// </summary>
public class FirstLandingPanel : MonoBehaviour
{
}
