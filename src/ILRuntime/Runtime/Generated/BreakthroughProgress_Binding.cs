/*
 * Redirects interpreted calls to BreakthroughProgress.OnClose and OnSetSlider(float) into static
 * handlers that read their arguments straight off the interpreter stack. Each handler reads from
 * the top slot down, taking the last argument first and the instance last. It then returns the
 * pointer to the lowest consumed slot, so all of those slots are popped.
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
    unsafe partial class BreakthroughProgress_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = System.Reflection.BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | 
                                BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(BreakthroughProgress);
            args = new Type[]{};
            method = type.GetMethod("OnClose", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, OnClose_0);
            // The Single parameter type selects the OnSetSlider overload that takes one float.
            args = new Type[]{typeof(System.Single)};
            method = type.GetMethod("OnSetSlider", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, OnSetSlider_1);

        }


        /// <summary>
        /// Single-slot case: the instance is at __esp - 1, and that is also the pointer returned.
        /// </summary>
        static StackObject* OnClose_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            BreakthroughProgress instance_of_this_method = (BreakthroughProgress)typeof(BreakthroughProgress).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            instance_of_this_method.OnClose();

            return __ret;
        }

        static StackObject* OnSetSlider_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Two slots were pushed, instance then float, so the result position is __esp - 2.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            // The float is the last argument, so it is the topmost slot; it is held inline, so its
            // slot is never passed to Free.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // A float sits inline in the slot: its bits are in Value.
            System.Single @value = *(float*)&ptr_of_this_method->Value;

            // The instance sits below the argument, and only this object slot needs Free.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            BreakthroughProgress instance_of_this_method = (BreakthroughProgress)typeof(BreakthroughProgress).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            instance_of_this_method.OnSetSlider(@value);

            return __ret;
        }



    }
}
