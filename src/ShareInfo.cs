using System;

/// <summary>
/// A book, with the chapter and node studied in it last.
/// </summary>
[Serializable]
public class ShareInfo
{
    public int id;
    public int gid;
    public string BookName;
    public string room_id;
    public RecentStudiesInfo recentStudiesInfo;
}
