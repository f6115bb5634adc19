/*
 * Binds GameChapterItem.ChangeImage(bool) to a redirection that reads the flag and the instance
 * straight off the interpreter stack and calls the method without reflection.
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
    unsafe class GameChapterItem_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase method;
            Type[] args;
            Type type = typeof(GameChapterItem);
            args = new Type[] { typeof(System.Boolean) };
            method = type.GetMethod("ChangeImage", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, ChangeImage_0);
        }


        static StackObject* ChangeImage_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // There are two slots: the instance at esp-2 and the bool at esp-1. ChangeImage
            // returns nothing, so returning esp-2 pops both.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The bool sits inline in the slot's integer Value, so only exactly 1 gives true and 0
            // or any other value gives false. No Free call is made for this slot, unlike the
            // instance slot below.
            System.Boolean @isOpen = ptr_of_this_method->Value == 1;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            GameChapterItem instance_of_this_method = (GameChapterItem)typeof(GameChapterItem).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.ChangeImage(@isOpen);

            return __ret;
        }



    }
}
