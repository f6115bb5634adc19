/*
 * Redirects interpreted calls to ButtonControl.OnRetureSprite(int) into a handler that reads the
 * int and the instance off the interpreter stack and calls the method directly.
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
    unsafe class ButtonControl_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = System.Reflection.BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | 
                                BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(ButtonControl);
            // The Int32 parameter type selects the overload that takes one int.
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("OnRetureSprite", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, OnRetureSprite_0);

        }


        static StackObject* OnRetureSprite_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The instance plus one int makes two consumed slots, so __ret is __esp - 2.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // Ints are stored inline in Value, which is why this slot is not freed; for example,
            // OnRetureSprite(3) leaves Value = 3 at __esp - 1.
            System.Int32 @index = ptr_of_this_method->Value;

            // The instance sits beneath the int and is the only object slot to convert and free.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            ButtonControl instance_of_this_method = (ButtonControl)typeof(ButtonControl).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.OnRetureSprite(@index);

            return __ret;
        }



    }
}
