/*
 * Parents a video element, sizes its rect and plays a clip, adding a VideoPlayer on first play if
 * missing.
 */
using UnityEngine;
using UnityEngine.Video;

/// <summary>
/// 图文混排中的视频
/// </summary>
public class VideoItem : MonoBehaviour
{
    public void Init(Transform parent)
    {
        // This overload keeps the world position, so the local position and scale can change under
        // the new parent.
        transform.SetParent(parent);
    }

    public void Play(VideoClip clip)
    {
        VideoPlayer videoPlayer = GetComponent<VideoPlayer>();
        if (videoPlayer == null)
        {
            videoPlayer = gameObject.AddComponent<VideoPlayer>();
        }
        videoPlayer.clip = clip;
        videoPlayer.Play();
    }

    public void SetSize(Vector2 size)
    {
        GetComponent<RectTransform>().sizeDelta = size;
    }
}
