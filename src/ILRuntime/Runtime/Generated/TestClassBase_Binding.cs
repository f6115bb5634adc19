/*
 * Replaces the runtime's default call path for TestClassBase.TestVirtual(string) with a method
 * that reads the arguments straight off the interpreter stack. Register must install the
 * redirection first; the redirect then pops the string and the instance and calls the method.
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
    unsafe class TestClassBase_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(TestClassBase);
            args = new Type[]{typeof(System.String)};
            // The lookup is pinned to the one overload taking a single string, via the args array.
            method = type.GetMethod("TestVirtual", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, TestVirtual_0);


        }


        /// <summary>
        /// Arguments sit below __esp in push order: the string at __esp-1 and the instance at
        /// __esp-2.
        /// </summary>
        static StackObject* TestVirtual_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // TestVirtual returns nothing, so the returned pointer is the instance's slot. Nothing
            // is pushed, and both consumed slots are popped.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.String @data = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Each slot is freed once its object has been read out, before the call runs.
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            TestClassBase instance_of_this_method = (TestClassBase)typeof(TestClassBase).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            instance_of_this_method.TestVirtual(@data);

            return __ret;
        }


    }
}
