// Stand-in for UnityEngine.Video: the VideoPlayer component, its playback time and the clip it plays.
namespace UnityEngine.Video
{
    public class VideoPlayer : Behaviour
    {
        /// <summary>Playback position in seconds; setting it seeks.</summary>
        public double time;
        public VideoClip clip;
        public bool isPlaying { get; private set; }
        public void Play() => isPlaying = true;
    }

    public class VideoClip : Object
    {
        /// <summary>Length in seconds.</summary>
        public double length;
    }
}
