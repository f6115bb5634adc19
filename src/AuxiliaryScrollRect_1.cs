using UnityEngine;

/// <summary>
/// 滚动条上方的指示
/// </summary>
public class AuxiliaryScrollRect_1 : MonoBehaviour
{
}
