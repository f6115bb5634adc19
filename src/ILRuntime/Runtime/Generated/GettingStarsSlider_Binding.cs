using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    /// <summary>
    /// Sends script calls to GettingStarsSlider's public methods straight to the CLR methods,
    /// skipping reflection on each call.
    /// </summary>
    unsafe class GettingStarsSlider_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly means inherited methods are not found, and each args array must list
            // the parameter types exactly and in declaration order for GetMethod to match.
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::GettingStarsSlider);
            args = new Type[]{typeof(System.Int32), typeof(System.Int32), typeof(System.Int32)};
            method = type.GetMethod("OnOpenStartsSlider", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, OnOpenStartsSlider_0);
            args = new Type[]{};
            method = type.GetMethod("OnTriggerSlider", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, OnTriggerSlider_1);
            args = new Type[]{};
            method = type.GetMethod("OnClose", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, OnClose_2);
        }
        static StackObject* OnOpenStartsSlider_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The method returns void and takes three arguments plus the instance, so all four
            // slots are consumed and the return pointer lands where the instance sat.
            StackObject* __ret = ILIntepreter.Minus(__esp, 4);

            // Arguments are pushed left to right, so the last parameter is on top: level at 1,
            // idx4 at 2, idx2 at 3 and the instance at 4.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @level = (System.Int32)ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.Int32 @idx4 = (System.Int32)ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            System.Int32 @idx2 = (System.Int32)ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 4);
            global::GettingStarsSlider instance_of_this_method = (global::GettingStarsSlider)typeof(global::GettingStarsSlider).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance is read into a local before its slot is released; reversing these would
            // read a freed slot.
            __intp.Free(ptr_of_this_method);

            // Passed in declared order, the reverse of the order they were read off the stack.
            instance_of_this_method.OnOpenStartsSlider(@idx2, @idx4, @level);

            return __ret;
        }

        static StackObject* OnTriggerSlider_1(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Only the instance is on the stack here, so one slot is consumed.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);


            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::GettingStarsSlider instance_of_this_method = (global::GettingStarsSlider)typeof(global::GettingStarsSlider).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.OnTriggerSlider();

            return __ret;
        }

        static StackObject* OnClose_2(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);


            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::GettingStarsSlider instance_of_this_method = (global::GettingStarsSlider)typeof(global::GettingStarsSlider).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.OnClose();

            return __ret;
        }



    }
}
