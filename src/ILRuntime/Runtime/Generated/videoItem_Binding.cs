/*
 * Redirects videoItem.InitCurrentItem(TopicVideoVO, Action<object>) to a native handler. The
 * handler reads the callback, then the info object, then the videoItem instance from the stack top
 * downward. It frees each managed-stack slot after converting it and makes the call. Since the
 * method returns void, the handler pops all three slots and pushes nothing.
 */
using System;
using System.Collections.Generic;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Utils;
using System.Reflection;
namespace ILRuntime.Runtime.Generated
{    
    unsafe class videoItem_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(videoItem);
            #region methods
            // Matching requires exactly Action<object> as the second parameter type; another
            // delegate type would not find this overload.
            args = new Type[]{typeof(TopicVideoVO), typeof(System.Action<System.Object>)};
            method = type.GetMethod("InitCurrentItem", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, InitCurrentItem_0);

            #endregion
        }

        
        static StackObject* InitCurrentItem_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Three slots are used: instance at __esp-3, info at __esp-2 and callback at __esp-1.
            // The return pointer sits at the instance slot.
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);


            // The last declared argument sits on top, so the callback is read first despite its
            // __param_2 name.
            StackObject* __param_2 = ILIntepreter.Minus(__esp, 1);
            System.Action<System.Object> clickFunc = (System.Action<System.Object>)typeof(System.Action<System.Object>).CheckCLRTypes(StackObject.ToObject(__param_2, __domain, __mStack));
            __intp.Free(__param_2);

            StackObject* __param_1 = ILIntepreter.Minus(__esp, 2);
            TopicVideoVO __info = (TopicVideoVO)typeof(TopicVideoVO).CheckCLRTypes(StackObject.ToObject(__param_1, __domain, __mStack));
            __intp.Free(__param_1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            videoItem instance_of_this_method = (videoItem)typeof(videoItem).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.InitCurrentItem(__info, clickFunc);

            // Nothing is pushed; returning __esp-3 drops the instance and both arguments.
            return __ret;
        }


    }
}
