using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Plays sounds by type; each play gets an id that StopPlay takes. The sounds playing are kept in
/// <see cref="Playing"/>; a sound that does not loop ends after its clip.
/// </summary>
public class SoundManagement : MonoSingleton<SoundManagement>
{
    /// <summary> 正在播放的声音：id → 类型 </summary>
    public readonly Dictionary<int, SoundType> Playing = new Dictionary<int, SoundType>();

    /// <summary> 播放过的声音 </summary>
    public readonly List<SoundType> Played = new List<SoundType>();

    private int m_NextId = 0;

    /// <summary> 一次不循环的声音的长度（秒） </summary>
    private const float ClipLength = 1f;

    public int PlaySound(SoundType type, bool loop = false, float volume = 1f)
    {
        int id = ++m_NextId;
        Playing[id] = type;
        Played.Add(type);
        if (!loop)
        {
            StartCoroutine(EndAfterClip(id));
        }
        return id;
    }

    public void StopPlay(int id)
    {
        Playing.Remove(id);
    }

    private System.Collections.IEnumerator EndAfterClip(int id)
    {
        yield return new WaitForSeconds(ClipLength);
        Playing.Remove(id);
    }
}
