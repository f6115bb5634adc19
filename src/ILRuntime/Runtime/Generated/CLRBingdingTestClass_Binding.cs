/*
 * Hooks CLRBingdingTestClass.DoSomeTest(int, float) into the interpreter. Register looks up the
 * method by its exact parameter types and maps it to DoSomeTest_0, which pops both arguments from
 * the interpreter stack, calls the method directly and pushes its float result.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class CLRBingdingTestClass_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase method;
            Type[] args;
            Type type = typeof(CLRBingdingTestClass);

            args = new Type[] { typeof(System.Int32), typeof(System.Single)};
            method = type.GetMethod("DoSomeTest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, DoSomeTest_0);

        }

        static StackObject* DoSomeTest_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Arguments were pushed left to right, so a is at esp-2 and b at esp-1. The result is
            // written over a's slot.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // A float sits inline in the slot: its bits are in Value.
            System.Single @b = *(float*)&ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.Int32 @a = ptr_of_this_method->Value;


            var result_of_this_method = global::CLRBingdingTestClass.DoSomeTest(@a, @b);

            __ret->ObjectType = ObjectTypes.Float;
            *(float*)&__ret->Value = result_of_this_method;
            // Returning one past the result slot leaves only the float on the stack, in place of
            // the two arguments.
            return __ret + 1;
        }
    }
}
