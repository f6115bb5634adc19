using System;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class NetManagerTests
{
    /// <summary>
    /// This prefix gives the NetManager object's path and component name for every call command.
    /// </summary>
    const string Net = "/NewGameObjects/NetManager NetManager ";

    /// <summary>
    /// GetInstance creates the NetManager object that the later calls address by path.
    /// </summary>
    static Session Start()
    {
        var s = new Session(server: true);
        s.Run("call - NetManager GetInstance");
        return s;
    }

    /// <summary>
    /// Reads the message text of the shared confirm dialog.
    /// </summary>
    static string Confirm(Session s) => s.Player.Obj("/UIRoot/CommonConfirm/TexContent").GetComponent<Text>().text;

    [Fact]
    public void ASuccessGoesToTheActionAndAFailureShowsItsMessage()
    {
        using var s = Start();
        // A success is printed as the action call with the reply JSON, code 0.
        Assert.Contains("DoraPostRequest.action(\"{\\\"code\\\":0,", s.Run("call " + Net + "DoraPostRequest \"/book/getGrades\" {} x"));
        // A failing route never reaches the action and shows its message in the dialog instead.
        Assert.DoesNotContain("action", s.Run("call " + Net + "DoraPostRequest \"/favorites/createFolder\" {} x"));
        Assert.Equal("请输入文件夹名称", Confirm(s));
    }

    [Fact]
    public void AnExpiredTokenIsRefreshedAndAnUnknownOneLogsOut()
    {
        using var s = Start();
        // Two refreshes give a valid token numbered above the first one issued.
        s.Run("call " + Net + "RefreshToken", "call " + Net + "RefreshToken");
        string valid = PlayerPrefs.GetString("token");
        // Tokens read "token-" plus a number. With a valid token-5, this sets token-4, which
        // counts as expired.
        PlayerPrefs.SetString("token", "token-" + (int.Parse(valid.Substring(6)) - 1));
        Assert.DoesNotContain("action", s.Run("call " + Net + "DoraPostRequest \"/book/getGrades\" {} x", "wait 0.1"));
        // The request refreshes the stale token instead of calling the action; token-4 becomes
        // token-6, one above the valid token-5.
        Assert.Equal("token-" + (int.Parse(valid.Substring(6)) + 1), PlayerPrefs.GetString("token"));

        // An unknown token deletes the stored token and shows the login-expired message.
        PlayerPrefs.SetString("token", "made-up");
        Assert.DoesNotContain("action", s.Run("call " + Net + "DoraPostRequest \"/book/getGrades\" {} x"));
        Assert.False(PlayerPrefs.HasKey("token"));
        Assert.Equal("当前登录过期，请重新登录", Confirm(s));
    }

    [Fact]
    public void GetAndTheVersionCheckHandOnTheReplyAndOfflineOnlyQuittingIsOffered()
    {
        using var s = Start();
        Assert.Contains("Get.action(\"{\\\"code\\\":0,\\\"message\\\":\\\"ok\\\",\\\"data\\\":{\\\"question_count\\\":", s.Run("call " + Net + "Get \"https://api.example/api/book/getUserStudyStatus\" x"));
        Assert.Contains("\\\"content\\\":\\\"已是最新版本\\\"", s.Run("call " + Net + "RequestDetectionUpdate {} x"));

        // Clearing GAME_SERVER makes requests fail as offline.
        Environment.SetEnvironmentVariable("GAME_SERVER", null);
        Assert.DoesNotContain("action", s.Run("call " + Net + "RequestDetectionUpdate {} x"));
        Assert.Equal("请求服务器异常，请尝试重新打开系统", Confirm(s));
        // The flag is reset so the assertion proves that the cancel click requests the quit.
        Application.QuitRequested = false;
        s.Run("click /UIRoot/CommonConfirm/ButCancel");
        Assert.True(Application.QuitRequested);
    }

    [Fact]
    public void APictureASoundAndAGifLoadFromTheServer()
    {
        using var s = Start();
        // The loaded texture becomes the sprite of imgSetHead on the opened profile panel.
        s.Run("open Hall/MyPos/MyPositionPanel.prefab", "call " + Net + "LoadTexture \"https://cdn.example/head/7.png\" \"imgSetHead\"");
        Assert.NotNull(s.Get<Image>("imgSetHead").sprite);
        Assert.Contains("LoadMP3.action()", s.Run("call " + Net + "LoadMP3 \"https://cdn.example/music/bgm.mp3\" x"));
        Assert.Contains("LoadGifTexture.action(7, 1, 1)", s.Run("call " + Net + "LoadGifTexture \"Gif\" \"https://cdn.example/gif/star.gif\" 7 x"));
    }
}
