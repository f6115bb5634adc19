using UnityEngine.UI;
using Xunit;

public class BindingTests
{
    [Fact]
    public void AScriptReachesPanelsDataAndMethodsThroughTheBindings()
    {
        var s = new Session();
        // A panel's field: the login panel's button.
        s.Run("open Start/LoginPanel.prefab");
        Assert.Equal("=> btnLogin (via binding)\n", s.Run("get . LoginPanel btnLogin"));

        // A data class's fields: a class task report made and filled in.
        s.Run("new ClassTaskReportVO", "set $ ClassTaskReportVO tatal_analysis {\"count\":10,\"score\":8}");
        Assert.Equal("=> {\"total_score\":null,\"count\":10,\"score\":8,\"accuracy\":null} (via binding)\n", s.Run("get $ ClassTaskReportVO tatal_analysis"));

        // A method: the error book's guide speaks its pages; closing it runs actionEnd once.
        s.Run("open Hall/ErrorBook/ErrorBookPanel.prefab", "listen ErrorBookGuide ErrorBookGuide actionEnd");
        s.Get<Text>("ErrorBookGuide/Guide1/Text").text = "第一页";
        s.Get<Text>("ErrorBookGuide/Guide2/Text").text = "第二页";
        Assert.Equal("called ErrorBookGuide.OnOpenLearnGuide (via binding)\n", s.Run("call ErrorBookGuide ErrorBookGuide OnOpenLearnGuide"));
        Assert.Equal("第一页", MonoSingleton<TtsDemo>.Instance.Spoken[^1]);
        s.Run("click ErrorBookGuide/Guide1/btnNxet");
        Assert.Equal("第二页", MonoSingleton<TtsDemo>.Instance.Spoken[^1]);
        Assert.Equal("ErrorBookGuide.actionEnd()\nclicked ErrorBookGuide/Guide2/btnOK\n", s.Run("click ErrorBookGuide/Guide2/btnOK"));
        Assert.False(s.Player.Obj("ErrorBookGuide").activeSelf);
        Assert.Equal("back\n", s.Run("back"));
    }
}
