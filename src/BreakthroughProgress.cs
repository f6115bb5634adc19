using UnityEngine;

/// <summary>
/// 突破进度
/// </summary>
public class BreakthroughProgress : MonoBehaviour
{
}
