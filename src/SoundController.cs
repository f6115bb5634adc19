/// <summary>
/// Where the panels reach the sound player.
/// </summary>
public class SoundController
{
    public static SoundManagement GetSoundManagement
    {
        get { return MonoSingleton<SoundManagement>.Instance; }
    }
}
