using UnityEngine;

/// <summary>
/// 视频列表的一项（模板）
/// </summary>
public class videoItem : MonoBehaviour
{
}
