using System.Collections.Generic;

/// <summary>
/// Plays sounds by type; each play gets an id that StopPlay takes. The sounds playing are kept in
/// <see cref="Playing"/> until StopPlay.
/// </summary>
public class SoundManagement : MonoSingleton<SoundManagement>
{
    /// <summary> 正在播放的声音：id → 类型 </summary>
    public readonly Dictionary<int, SoundType> Playing = new Dictionary<int, SoundType>();

    private int m_NextId = 0;

    public int PlaySound(SoundType type, bool loop = false, float volume = 1f)
    {
        int id = ++m_NextId;
        Playing[id] = type;
        return id;
    }

    public void StopPlay(int id)
    {
        Playing.Remove(id);
    }
}
