using UnityEngine;

/// <summary>
/// 下拉选择（年级）
/// </summary>
public class UIDropdownItem : MonoBehaviour
{
}
