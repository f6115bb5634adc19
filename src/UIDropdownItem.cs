using UnityEngine;

/// <summary>
/// A drop-down list of the prefab (the grade picker of the profile page).
/// </summary>
public class UIDropdownItem : MonoBehaviour
{
}
