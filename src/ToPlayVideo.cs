/*
 * Holds a video player and its progress slider, both set in the Inspector; nothing here links
 * them.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;

/// <summary>
/// 视频播放：播放器和进度条
/// </summary>
public class ToPlayVideo : MonoBehaviour
{
    public VideoPlayer videoPlayer;                                                  //视频播放器
    public Slider videoTimeSlider;                                                   //视频进度条
}
