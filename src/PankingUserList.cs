using System;
using System.Collections.Generic;

/// <summary>
/// PK 排行榜
/// </summary>
[Serializable]
public class PankingUserList
{
    public List<PankingUserInfo> list;
}
