using UnityEngine;

/// <summary>
/// 奥数关卡
/// </summary>
public class OpenOlympiadCheckpoint : MonoBehaviour
{
}
