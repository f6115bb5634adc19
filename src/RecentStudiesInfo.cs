using System;

/// <summary>
/// The chapter and node studied last.
/// </summary>
[Serializable]
public class RecentStudiesInfo
{
    public int chapterID;
    public string chapterName;
    public int nodeID;
    public string nodeName;
}
