// Stand-in for AVPro Video's demo player controls (RenderHeads.Media.AVProVideo.Demos.VCR): only
// the rewind button, whose presses are recorded.
using UnityEngine;

namespace RenderHeads.Media.AVProVideo.Demos
{
    public class VCR : MonoBehaviour
    {
        /// <summary>How often the rewind button was pressed.</summary>
        public int rewinds;

        public void OnRewindButton()
        {
            rewinds++;
        }
    }
}
