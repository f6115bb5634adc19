using UnityEngine;

/// <summary>
/// 视频展示
/// </summary>
public class VideoExhibitionPanel : MonoBehaviour
{
}
