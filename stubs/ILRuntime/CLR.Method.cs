// Stand-in for ILRuntime (ILRuntime.CLR.Method): only the members the generated bindings call.
namespace ILRuntime.CLR.Method
{
    /// <summary>
    /// The CLR method or constructor a redirection handler was called for; the handlers read nothing of it.
    /// </summary>
    public class CLRMethod
    {
    }
}
