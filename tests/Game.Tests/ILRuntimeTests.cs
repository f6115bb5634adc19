using System.Linq;
using UnityEngine.UI;
using Xunit;

public class ILRuntimeTests
{
    /// <summary>Each binding class has the Register(AppDomain) that GameStart looks for (else it is skipped silently) and
    /// registers on its own without error (GameStart's loop would stop at the first that throws); all failures are listed.</summary>
    [Fact]
    public void EveryBindingClassPresentRegisters()
    {
        var domain = new ILRuntime.Runtime.Enviorment.AppDomain();
        var bindings = typeof(GameStart).Assembly.GetTypes().Where(t => t.Namespace == "ILRuntime.Runtime.Generated" && t.Name.EndsWith("_Binding"));
        Assert.All(bindings, t => t.GetMethod("Register", new[] { domain.GetType() }).Invoke(null, new object[] { domain }));
    }

    [Fact]
    public void AScriptsCallsFieldsAndNewsGoThroughTheBindings()
    {
        var s = new Session();
        // Method: an object argument (Vector3) and a float value read from its slot.
        Assert.Matches("^=> {\"x\":2.0,\"y\":4.0,\"z\":6.0,.*} \\(via binding\\)\n$", s.Run("call - Vector3 op_Multiply {\"x\":1,\"y\":2,\"z\":3} 2"));
        // Constructor and factory.
        Assert.Matches("^=> {\"x\":1.0,\"y\":2.0,\"z\":3.0,.*} \\(via binding\\)\n$", s.Run("new Vector3 1 2 3"));
        Assert.EndsWith("} (via factory)\n", s.Run("new Vector3"));
        // Static field.
        Assert.Equal("=> \"wss://pk.example\" (via binding)\n", s.Run("get - UrlConsts address"));
        // Field getter and setter of a panel read and write the real field.
        s.Run("open Hall/Learn/EvaluationRewardPanel.prefab");
        Assert.Equal("=> txtDoraCoin (via binding)\n", s.Run("get . EvaluationRewardPanel txtDoraCoin"));
        Assert.Equal("set EvaluationRewardPanel.txtDoraCoin (via binding)\n", s.Run("set . EvaluationRewardPanel txtDoraCoin txtAccuracy"));
        Assert.Same(s.Get<Text>("txtAccuracy"), s.Get<EvaluationRewardPanel>(".").txtDoraCoin);
    }
}
