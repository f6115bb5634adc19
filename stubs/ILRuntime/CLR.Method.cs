// Stand-in for ILRuntime (ILRuntime.CLR.Method): only the members the generated bindings call.
using System.Reflection;

namespace ILRuntime.CLR.Method
{
    /// <summary>
    /// The CLR method or constructor a redirection handler was called for.
    /// </summary>
    public class CLRMethod
    {
        readonly MethodBase method;

        public CLRMethod(MethodBase method)
        {
            this.method = method;
        }

        public MethodInfo MethodInfo
        {
            get { return method as MethodInfo; }
        }

        public ConstructorInfo ConstructorInfo
        {
            get { return method as ConstructorInfo; }
        }

        public bool IsConstructor
        {
            get { return method is ConstructorInfo; }
        }
    }
}
