/*
 * Loops the sprites on the object's Image, showing one every 0.1 seconds, until Stop is called.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 播放GIF动画：在本物体的图片上逐帧循环切换
/// </summary>
public class GIFPlay : MonoBehaviour
{
    /// <summary> GIF的每一帧 </summary>
    public Sprite[] sprites;
    /// <summary> 每帧时长（秒） </summary>
    private const float interval = 0.1f;

    private Coroutine playCoroutine;

    public void Play()
    {
        // Play first stops any loop already running, so two coroutines never swap frames at once,
        // and the new loop starts at frame 0.
        Stop();
        playCoroutine = StartCoroutine(OnPlay());
    }

    public void Stop()
    {
        if (playCoroutine != null)
        {
            StopCoroutine(playCoroutine);
            playCoroutine = null;
        }
    }

    IEnumerator OnPlay()
    {
        Image image = GetComponent<Image>();
        int index = 0;
        while (true)
        {
            image.sprite = sprites[index];
            // The modulo wraps the frame index: with 3 frames it runs 0, 1, 2, 0.
            index = (index + 1) % sprites.Length;
            yield return new WaitForSeconds(interval);
        }
    }
}
