/*
 * Redirects interpreted calls to SingInDayControl.OnSetSingInDay(int) so script code invokes it
 * directly. The handler takes the int and the instance off the ILRuntime stack and calls the
 * method.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe class SingInDayControl_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            Type type = typeof(SingInDayControl);

            MethodInfo method;
            Type[] args;
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("OnSetSingInDay", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, OnSetSingInDay_0);


        }


        static StackObject* OnSetSingInDay_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The instance and one int argument fill two slots. Returning the instance slot drops
            // both, since no result is pushed.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // An int is kept in the slot's Value, so it is read directly. Unlike the instance, it
            // has no managed slot to free.
            System.Int32 @i = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            SingInDayControl instance_of_this_method = (SingInDayControl)typeof(SingInDayControl).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.OnSetSingInDay(@i);

            return __ret;
        }



    }
}
