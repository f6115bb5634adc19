/*
 * Redirects interpreted calls to LitJson.JsonMapper.ToJson(object) to the native method, moving
 * the argument and the result across the ILRuntime evaluation stack by hand.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe class LitJson_JsonMapper_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::LitJson.JsonMapper);
            args = new Type[]{typeof(System.Object)};
            // The argument type array selects the overload that takes a single object parameter;
            // only that overload gets this redirection.
            method = type.GetMethod("ToJson", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, ToJson_0);


        }

        static StackObject* ToJson_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The result goes into the argument's slot. With one argument at __esp - 1, the call
            // uses up that slot and fills it again, so the stack depth stays the same.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Object @obj = (System.Object)typeof(System.Object).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The argument slot is freed once its value has been read, before ToJson runs, so the
            // slot is clear to receive the result.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = global::LitJson.JsonMapper.ToJson(obj);

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }



    }
}
