using System;

/// <summary>
/// The book studied last, as stored under the PlayerPrefs key RecentStudies.
/// </summary>
[Serializable]
public class WWWBack_ShareType
{
    public ShareInfo data;
}
