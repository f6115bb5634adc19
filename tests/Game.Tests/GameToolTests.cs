using System;
using Xunit;

public class GameToolTests
{
    [Fact]
    public void GetTimeAndOnFromJsonAnswerAScriptsCall()
    {
        var s = new Session();
        var epoch = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
        Assert.Equal("=> " + epoch.AddSeconds(1.5).ToString("yyyy-MM-dd HH:mm:ss.fff") + " (via binding)\n", s.Run("call - GameTool GetTime \"1500\""));

        var back = GameTool.OnFromJson<HTTPBack_Info<UserInfo>>("{\"code\":-101,\"message\":\"expired\",\"data\":{\"nick_name\":\"小明\",\"vip_expire_time\":5}}");
        Assert.Equal(-101, back.code);
        Assert.Equal("小明", back.data.nick_name);
        Assert.Equal(5, back.data.vip_expire_time);
    }
}
