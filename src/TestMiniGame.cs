using System.Collections.Generic;

/// <summary>
///小游戏队列 一个章节TestMiniChapter 包含游戏TestMiniGame
/// </summary>
public class TestMiniChapter
{
    /// <summary>
    /// 章节名称
    /// </summary>
    public string chapterName;

    /// <summary>
    /// 游戏列表
    /// </summary>
    public List<TestMiniGame> testMiniGameList = new List<TestMiniGame>();
}

/// <summary>
/// 小游戏
/// </summary>
public class TestMiniGame
{
    /// <summary>
    /// 游戏名称
    /// </summary>
    public string gameName;
    /// <summary>
    /// 游戏信息
    /// </summary>
    public string gameMessage;
    /// <summary>
    /// 是否加载成功
    /// </summary>
    public bool resource;

    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="name"></param>
    /// <param name="message"></param>
    /// <param name="isB"></param>
    public TestMiniGame(string name, string message, bool isB)
    {
        // The three arguments are stored as given with no checks. isB goes into resource, which is
        // described as whether loading succeeded.
        gameName = name;
        gameMessage = message;
        resource = isB;
    }
}
