// Stand-in for the ShareSDK component, the app's bridge to the ShareSDK sharing platforms: each share
// is recorded instead of opening a share sheet.
using System.Collections.Generic;

public class ShareSDKComponent
{
    public static ShareSDKComponent Instance = new ShareSDKComponent();

    /// <summary>What was shared, in order.</summary>
    public readonly List<(string imagePath, string url, string content, string title, int platform)> Shared =
        new List<(string, string, string, string, int)>();

    public void OnShareImage(string imagePath, string url, string content, string title, int platform)
    {
        Shared.Add((imagePath, url, content, title, platform));
    }
}
