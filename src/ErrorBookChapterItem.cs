using UnityEngine;

/// <summary>
/// 错题本中的一个章节
/// </summary>
public class ErrorBookChapterItem : MonoBehaviour
{
}
