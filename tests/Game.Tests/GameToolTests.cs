/*
 * Checks that scripted calls to two GameTool statics are answered through the binding. A
 * millisecond count becomes a local timestamp, and a JSON reply is parsed and printed back as
 * JSON.
 */
using System;
using Xunit;

public class GameToolTests
{
    [Fact]
    public void GetTimeAndOnFromJsonAnswerAScriptsCall()
    {
        var s = new Session();
        // Here "1500" is 1500 ms after the Unix epoch, which is 00:00:01.500 UTC shown in local
        // time.
        var time = new DateTime(1970, 1, 1, 0, 0, 1, 500, DateTimeKind.Utc).ToLocalTime();
        Assert.Equal("=> " + time.ToString("yyyy-MM-dd HH:mm:ss.fff") + " (via binding)\n", s.Run("call - GameTool GetTime \"1500\""));

        string back = s.Run("call - GameTool OnFromJson<HTTPBack_Info<UserInfo>> \"{\\\"code\\\":-101,\\\"message\\\":\\\"expired\\\",\\\"data\\\":{\\\"nick_name\\\":\\\"小明\\\",\\\"vip_expire_time\\\":5}}\"");
        Assert.StartsWith("=> {\"code\":-101,\"message\":\"expired\",\"data\":{", back);
        Assert.Contains("\"nick_name\":\"小明\",", back);
        Assert.Contains("\"vip_expire_time\":5,", back);
    }
}
