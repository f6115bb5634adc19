/*
 * Gives interpreted code direct access to two TestGirl methods and two fields.
 * OnPlayAnimation(string) and StopAnimation() are redirected to methods that read their arguments
 * from the interpreter stack and call the real method. animatorEvent and isCanYouCall get getter
 * and setter pairs. Register installs all four entries in one pass.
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
    unsafe class TestGirl_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(TestGirl);
            args = new Type[]{typeof(System.String)};
            method = type.GetMethod("OnPlayAnimation", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, OnPlayAnimation_0);
            // An empty args array selects the parameterless overload of StopAnimation.
            args = new Type[]{};
            method = type.GetMethod("StopAnimation", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, StopAnimation_1);

            field = type.GetField("animatorEvent", flag);
            app.RegisterCLRFieldGetter(field, get_animatorEvent_0);
            app.RegisterCLRFieldSetter(field, set_animatorEvent_0);
            field = type.GetField("isCanYouCall", flag);
            app.RegisterCLRFieldGetter(field, get_isCanYouCall_1);
            app.RegisterCLRFieldSetter(field, set_isCanYouCall_1);

        }


        /// <summary>
        /// The stack holds the instance at __esp-2 and the name at __esp-1. The result pointer is
        /// set to the instance slot, so both slots are dropped when the method returns.
        /// </summary>
        static StackObject* OnPlayAnimation_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // CheckCLRTypes checks the stacked value against string before the cast. A null name
            // goes through to OnPlayAnimation unchanged.
            System.String @name = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            TestGirl instance_of_this_method = (TestGirl)typeof(TestGirl).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            instance_of_this_method.OnPlayAnimation(@name);

            return __ret;
        }

        /// <summary>
        /// With no arguments the instance is the only stacked value, so the instance and the result
        /// pointer are both __esp-1.
        /// </summary>
        static StackObject* StopAnimation_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            TestGirl instance_of_this_method = (TestGirl)typeof(TestGirl).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            instance_of_this_method.StopAnimation();

            return __ret;
        }


        static object get_animatorEvent_0(ref object o)
        {
            return ((TestGirl)o).animatorEvent;
        }
        static void set_animatorEvent_0(ref object o, object v)
        {
            ((TestGirl)o).animatorEvent = (AnimatorEvent)v;
        }
        static object get_isCanYouCall_1(ref object o)
        {
            return ((TestGirl)o).isCanYouCall;
        }
        /// <summary>
        /// isCanYouCall is a bool, so this unboxes. Only a boxed Boolean works; a null v throws
        /// NullReferenceException, and any other boxed type throws InvalidCastException.
        /// </summary>
        static void set_isCanYouCall_1(ref object o, object v)
        {
            ((TestGirl)o).isCanYouCall = (System.Boolean)v;
        }


    }
}
