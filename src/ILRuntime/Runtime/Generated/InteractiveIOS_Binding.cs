/*
 * Redirects two parameterless static methods of InteractiveIOS so that script calls reach them
 * directly. Neither method takes arguments or returns a value, so each stub pops nothing, calls
 * the method and hands back the stack top unchanged.
 */
using ILRuntime.CLR.Method;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    unsafe class InteractiveIOS_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::InteractiveIOS);
            // An empty type array selects the overload with no parameters.
            args = new Type[]{};
            method = type.GetMethod("CalliOSOpenFaceFunction", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, CalliOSOpenFaceFunction_0);

            args = new Type[]{};
            method = type.GetMethod("CalliOSCloseFaceFunction", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, CalliOSCloseFaceFunction_1);


        }



        /// <summary>
        /// Minus by zero leaves __ret equal to __esp, because a static call without parameters
        /// pushes no slots and a void result adds none.
        /// </summary>
        static StackObject* CalliOSOpenFaceFunction_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);


            global::InteractiveIOS.CalliOSOpenFaceFunction();
            return __ret;
        }

        /// <summary>
        /// Same shape as the open stub; only the host method called differs.
        /// </summary>
        static StackObject* CalliOSCloseFaceFunction_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);


            global::InteractiveIOS.CalliOSCloseFaceFunction();
            return __ret;
        }



    }
}
