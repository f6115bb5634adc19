/*
 * Redirects the InitCurrentPanel(List<TopicVideoVO>) and OnClose() instance methods of
 * VideoExhibitionPanel to native handlers. Each handler converts its stack arguments, and then the
 * panel instance beneath them, back into CLR objects. It frees those managed-stack slots and calls
 * the real method. Both methods return void, so the handlers pop their slots and push nothing.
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
    unsafe class VideoExhibitionPanel_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(VideoExhibitionPanel);
            #region methods
            // The argument type must be the closed generic List<TopicVideoVO>; a different element
            // type would not match this overload.
            args = new Type[]{typeof(System.Collections.Generic.List<TopicVideoVO>)};
            method = type.GetMethod("InitCurrentPanel", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, InitCurrentPanel_0);
            args = new Type[]{};
            method = type.GetMethod("OnClose", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, OnClose_1);

            #endregion
        }

        
        static StackObject* InitCurrentPanel_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // Two slots are consumed: the panel at __esp-2 and the list at __esp-1. Returning
            // __esp-2 leaves nothing pushed.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);
            StackObject* ptr_of_this_method;
            StackObject* __param_1 = ILIntepreter.Minus(__esp, 1);
            // CheckCLRTypes converts the stack value back to the List type before the cast.
            System.Collections.Generic.List<TopicVideoVO> __list = (System.Collections.Generic.List<TopicVideoVO>)typeof(System.Collections.Generic.List<TopicVideoVO>).CheckCLRTypes(StackObject.ToObject(__param_1, __domain, __mStack));
            __intp.Free(__param_1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            VideoExhibitionPanel instance_of_this_method = (VideoExhibitionPanel)typeof(VideoExhibitionPanel).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.InitCurrentPanel(__list);

            return __ret;
        }

        /// <summary>
        /// Only the instance sits on the stack, so __esp-1 is both the instance slot and the
        /// returned top.
        /// </summary>
        static StackObject* OnClose_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            VideoExhibitionPanel instance_of_this_method = (VideoExhibitionPanel)typeof(VideoExhibitionPanel).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.OnClose();

            return __ret;
        }


    }
}
