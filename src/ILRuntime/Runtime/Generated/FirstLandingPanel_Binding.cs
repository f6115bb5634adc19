/*
 * Redirects interpreted calls to FirstLandingPanel.InitCurrentPanel(UserInfo,
 * Action<string,string,int>) so the interpreter invokes it directly instead of through reflection.
 * Register picks the exact overload by parameter types and binds it to InitCurrentPanel_0, which
 * pops the caller's three stack slots and makes the call.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe class FirstLandingPanel_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase method;
            Type[] args;
            Type type = typeof(FirstLandingPanel);
            // The type array must match the method's declared parameter types in order, or
            // GetMethod finds no overload with this signature.
            args = new Type[] { typeof(UserInfo), typeof(System.Action<System.String, System.String, System.Int32>) };
            method = type.GetMethod("InitCurrentPanel", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, InitCurrentPanel_0);
        }


        static StackObject* InitCurrentPanel_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Three slots belong to the call: the instance at esp-3, user at esp-2 and cb at
            // esp-1. The method is void, so returning esp-3 simply drops all three.
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // Arguments are read from the top of the stack down, last parameter first, and each
            // object slot is freed once its value is taken.
            System.Action<System.String, System.String, System.Int32> @cb = (System.Action<System.String, System.String, System.Int32>)typeof(System.Action<System.String, System.String, System.Int32>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            UserInfo user = (UserInfo)typeof(UserInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            FirstLandingPanel instance_of_this_method = (FirstLandingPanel)typeof(FirstLandingPanel).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.InitCurrentPanel(user, cb);

            return __ret;
        }



    }
}
