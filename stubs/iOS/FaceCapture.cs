// Stand-in for the iOS app's native face capture, which InteractiveIOS reaches through the
// app's Objective-C functions: each request is recorded.
using System.Collections.Generic;

namespace IOSNative
{
    public static class FaceCapture
    {
        /// <summary>The requests made, in order: "open" or "close".</summary>
        public static readonly List<string> Requests = new List<string>();

        public static void Open()
        {
            Requests.Add("open");
        }

        public static void Close()
        {
            Requests.Add("close");
        }
    }
}
