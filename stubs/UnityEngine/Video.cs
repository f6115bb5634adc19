// Stand-in for UnityEngine.Video: a clip, and a player that records the clip it was asked to play.
namespace UnityEngine.Video
{
    public class VideoClip : Object { }

    public class VideoPlayer : Behaviour
    {
        public VideoClip clip;
        public bool isPlaying { get; private set; }
        public void Play() => isPlaying = true;
    }
}
