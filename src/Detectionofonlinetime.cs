using UnityEngine;

/// <summary>
/// 在线时长检测（大厅计时）
/// </summary>
public class Detectionofonlinetime : MonoBehaviour
{
}
