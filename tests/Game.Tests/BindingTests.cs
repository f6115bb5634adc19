using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class BindingTests
{
    [Fact]
    public void AScriptReachesPanelsDataAndMethodsThroughTheBindings()
    {
        var s = new Session();
        // A panel's fields: the login panel's widgets, read and rewired.
        s.Run("open Start/LoginPanel.prefab");
        Assert.Equal("=> btnLogin (via binding)\n", s.Run("get . LoginPanel btnLogin"));
        Assert.Equal("set LoginPanel.inputPhone (via binding)\n", s.Run("set . LoginPanel inputPhone inputPass"));
        Assert.Same(s.Get<InputField>("inputPass"), s.Get<LoginPanel>(".").inputPhone);

        // A data class's fields: a class task report made and filled in.
        s.Run("new ClassTaskReportVO", "set $ ClassTaskReportVO tatal_analysis {\"count\":10,\"score\":8}");
        Assert.Equal("=> {\"total_score\":null,\"count\":10,\"score\":8,\"accuracy\":null} (via binding)\n", s.Run("get $ ClassTaskReportVO tatal_analysis"));
        Assert.Equal("=> {\"2\":\"数学\",\"8\":\"物理\",\"9\":\"化学\",\"11\":\"奥数\"} (via binding)\n", s.Run("get - GradeConst GetSubjectName"));

        // A method: the error book's guide speaks its pages; closing it runs actionEnd once.
        s.Run("open Hall/ErrorBook/ErrorBookPanel.prefab");
        var guide = s.Get<ErrorBookGuide>("ErrorBookGuide");
        foreach (var page in new[] { "Guide1", "Guide2" })
        {
            var t = s.Player.Obj("ErrorBookGuide/" + page).transform;
            t.Find("Text").GetComponent<Text>().text = page + " text";
            t.gameObject.SetActive(false);
            guide.GuideList.Add(t);
        }
        s.Run("listen ErrorBookGuide ErrorBookGuide actionEnd");
        Assert.Equal("called ErrorBookGuide.OnOpenLearnGuide (via binding)\n", s.Run("call ErrorBookGuide ErrorBookGuide OnOpenLearnGuide"));
        Assert.Equal("Guide1 text", MonoSingleton<TtsDemo>.Instance.Spoken[^1]);
        s.Run("click ErrorBookGuide/Guide1/btnNxet");
        Assert.Equal("Guide2 text", MonoSingleton<TtsDemo>.Instance.Spoken[^1]);
        Assert.Equal("ErrorBookGuide.actionEnd()\nclicked ErrorBookGuide/Guide2/btnOK\n", s.Run("click ErrorBookGuide/Guide2/btnOK"));
        Assert.False(guide.gameObject.activeSelf);
        Assert.Equal("back\n", s.Run("back"));
    }
}
