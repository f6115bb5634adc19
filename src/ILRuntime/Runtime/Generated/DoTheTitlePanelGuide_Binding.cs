/*
 * Routes interpreted calls to two parameterless instance methods of DoTheTitlePanelGuide to
 * hand-written stubs, so they are called directly and not through reflection. Register looks up
 * each method and gives ILRuntime's AppDomain the stub that replaces the reflective call. When
 * interpreted code calls one of these methods, the interpreter runs the stub. The stub takes the
 * instance off the evaluation stack, frees that slot and calls the method directly.
 */
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Utils;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    unsafe class DoTheTitlePanelGuide_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits the lookup to members declared on DoTheTitlePanelGuide itself,
            // so a method that is only inherited from a base class is not found.
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(DoTheTitlePanelGuide);
            args = new Type[]{};
            // The empty Type array selects the overload that takes no parameters.
            method = type.GetMethod("OnOpenLearnGuide_1", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, OnOpenLearnGuide_1_0);
            args = new Type[]{};
            method = type.GetMethod("OnOpenLearnGuide_2", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, OnOpenLearnGuide_2_1);


        }


        static StackObject* OnOpenLearnGuide_1_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // With no arguments, the instance is the only slot the call uses. __ret at __esp minus
            // 1 is therefore where the stack top sits once this void call has consumed it.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // ToObject reads the object that the slot refers to from __mStack, and CheckCLRTypes
            // converts it to the CLR type before the cast.
            DoTheTitlePanelGuide instance_of_this_method = (DoTheTitlePanelGuide)typeof(DoTheTitlePanelGuide).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Freeing the slot before the call releases the stack entry; the local variable still
            // holds the reference, so the call is unaffected.
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.OnOpenLearnGuide_1();

            return __ret;
        }

        /// <summary>
        /// Same steps as the stub above, with OnOpenLearnGuide_2 as the target.
        /// </summary>
        static StackObject* OnOpenLearnGuide_2_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            DoTheTitlePanelGuide instance_of_this_method = (DoTheTitlePanelGuide)typeof(DoTheTitlePanelGuide).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.OnOpenLearnGuide_2();

            return __ret;
        }



    }
}
