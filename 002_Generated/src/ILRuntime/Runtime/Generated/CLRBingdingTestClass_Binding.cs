using System;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    partial class CLRBingdingTestClass_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase method;
            Type[] args;
            Type type = typeof(CLRBingdingTestClass);

            args = new Type[] { typeof(System.Int32), typeof(System.Single)};
            // GetMethod matches only a public DoSomeTest(int, float) declared on this class
            // itself, and returns null otherwise.
            method = type.GetMethod("DoSomeTest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, DoSomeTest_0);

        }
    }
}
