/*
 * Redirects TestIos.CloseEvent(), which takes no parameters, so interpreted calls reach it through
 * a stack-based method. The redirect reads only the instance from the interpreter stack.
 */
using Adapter;
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using UnityEngine;

namespace ILRuntime.Runtime.Generated
{
    unsafe class TestIos_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(TestIos);
            args = new Type[]{};
            method = type.GetMethod("CloseEvent", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, CloseEvent_0);


        }


        /// <summary>
        /// The instance is the only stacked value, at __esp-1. Because CloseEvent returns nothing,
        /// that same slot is returned, which pops the instance.
        /// </summary>
        static StackObject* CloseEvent_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // A stacked value that is not a TestIos makes the cast throw before CloseEvent runs.
            TestIos instance_of_this_method = (TestIos)typeof(TestIos).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            instance_of_this_method.CloseEvent();

            return __ret;
        }

        
    }
}
