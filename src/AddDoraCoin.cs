using UnityEngine;

/// <summary>
/// 获得哆啦币的提示
/// </summary>
public class AddDoraCoin : MonoBehaviour
{
}
