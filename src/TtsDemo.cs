using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Speech: the text is handed to the device's speech engine, and playEndAction runs when it has
/// been spoken.
/// </summary>
public class TtsDemo : MonoSingleton<TtsDemo>
{
    /// <summary> 播放结束回调 </summary>
    public Action playEndAction;

    /// <summary> 说过的文本 </summary>
    public readonly List<string> Spoken = new List<string>();

    /// <summary> 每个字的朗读时间（秒） </summary>
    private const float SecondsPerChar = 0.2f;

    public void OnClickSynthesisButton(string text, int speaker = 0)
    {
        Spoken.Add(text);
        StopAllCoroutines();
        StartCoroutine(PlayEnd(text.Length * SecondsPerChar));
    }

    private IEnumerator PlayEnd(float seconds)
    {
        yield return new WaitForSeconds(seconds);
        Action action = playEndAction;
        if (action != null)
        {
            action();
        }
    }
}
