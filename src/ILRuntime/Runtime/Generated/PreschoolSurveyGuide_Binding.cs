/*
 * Maps the parameterless instance method PreschoolSurveyGuide.OnOpenLearnGuide to a stack-based
 * wrapper so interpreted code can call it without reflection. Register binds the two.
 * OnOpenLearnGuide_0 pops only the receiver before making the call.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe class PreschoolSurveyGuide_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::PreschoolSurveyGuide);
            args = new Type[] { };
            method = type.GetMethod("OnOpenLearnGuide", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, OnOpenLearnGuide_0);
        }

        static StackObject* OnOpenLearnGuide_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // With no arguments, the receiver alone sits at esp-1. Nothing is returned, so the
            // result pointer is that same slot: one entry is popped and none is pushed.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::PreschoolSurveyGuide instance_of_this_method = (global::PreschoolSurveyGuide)typeof(global::PreschoolSurveyGuide).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The object is read out of the slot before Free releases it, and the local keeps it
            // for the call below.
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.OnOpenLearnGuide();

            return __ret;
        }


    }
}
