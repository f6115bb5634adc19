using UnityEngine;

/// <summary>
/// 分辨率适配
/// </summary>
public class testScreenToWord : MonoBehaviour
{
}
