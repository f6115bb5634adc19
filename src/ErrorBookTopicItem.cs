using UnityEngine;

/// <summary>
/// 错题本中的一道错题
/// </summary>
public class ErrorBookTopicItem : MonoBehaviour
{
}
