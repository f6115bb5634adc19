using UnityEngine;

/// <summary>
/// 按难度打开的奥数关卡
/// </summary>
public class DiffOpenOlympiadCheckpoint : MonoBehaviour
{
}
