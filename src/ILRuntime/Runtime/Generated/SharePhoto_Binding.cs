/*
 * Redirects the interpreter's calls to SharePhoto.OnTakeShotClick(Image) into a direct call. The
 * handler takes the image argument and the instance off the ILRuntime evaluation stack and invokes
 * the method on them.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Utils;
using UnityEngine;

namespace ILRuntime.Runtime.Generated
{
    unsafe class SharePhoto_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            Type type = typeof(SharePhoto);

            MethodInfo method;
            Type[] args;
            args = new Type[]{typeof(UnityEngine.UI.Image)};
            method = type.GetMethod("OnTakeShotClick", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, OnTakeShotClick_0);


        }


        static StackObject* OnTakeShotClick_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The stack holds the instance and then the image, so the instance sits two slots
            // below __esp. No result is pushed, so returning this slot drops both.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            UnityEngine.UI.Image @imageTarget = (UnityEngine.UI.Image)typeof(UnityEngine.UI.Image).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Each managed argument slot is freed right after its object is read out, which
            // releases its entry in __mStack.
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            SharePhoto instance_of_this_method = (SharePhoto)typeof(SharePhoto).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.OnTakeShotClick(@imageTarget);

            return __ret;
        }



    }
}
