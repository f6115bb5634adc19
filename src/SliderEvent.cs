/*
 * Seeks the video while the slider is dragged, because each drag event maps the slider's value
 * onto the clip length and sets the player's time.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;
using UnityEngine.EventSystems;

public class SliderEvent : MonoBehaviour,IDragHandler
{
    #region 参数
    [SerializeField] private ToPlayVideo toPlayVideo;
    #endregion

    #region 默认
    public void OnDrag(PointerEventData eventData)
    {
        SetVideoTimeValueChange();
    }
    #endregion

    private void SetVideoTimeValueChange()
    {
        // With a 0–1 slider, value 0.5 on a 120-second clip seeks to 60 seconds.
        toPlayVideo.videoPlayer.time = toPlayVideo.videoTimeSlider.value * toPlayVideo.videoPlayer.clip.length;
    }
}
