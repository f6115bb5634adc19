/*
 * Redirects interpreted calls to VCR.OnRewindButton straight to the CLR method, skipping
 * reflection. Register binds the parameterless instance method. OnRewindButton_0 then takes the
 * target instance off the interpreter stack and invokes the method on it.
 */
using System;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using System.Collections.Generic;
using System.Reflection;
namespace ILRuntime.Runtime.Generated
{
    unsafe class RenderHeads_Media_AVProVideo_Demos_VCR_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = System.Reflection.BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(RenderHeads.Media.AVProVideo.Demos.VCR);

            args = new Type[]{};
            method = type.GetMethod("OnRewindButton", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, OnRewindButton_0);

        }


        static StackObject* OnRewindButton_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The call uses one stack slot, the instance, and returns void. The result position is
            // therefore that slot, and the stack shrinks by one after the call.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            RenderHeads.Media.AVProVideo.Demos.VCR instance_of_this_method = (RenderHeads.Media.AVProVideo.Demos.VCR)typeof(RenderHeads.Media.AVProVideo.Demos.VCR).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The slot is freed before the call because the instance has already been copied into
            // a local variable.
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.OnRewindButton();

            return __ret;
        }



    }
}
