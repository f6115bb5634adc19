/*
 * Routes script calls to ErrorBookChapterItem.InitCurrentItem straight to the compiled method.
 * Register picks the one overload whose six parameters match the listed types. The handler unpacks
 * seven stack slots, the target plus six arguments, before making the call.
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
    unsafe class ErrorBookChapterItem_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase method;
            Type[] args;
            Type type = typeof(ErrorBookChapterItem);

            args = new Type[] { typeof(ErrorBookChapter_VO), typeof(ErrorBookTopicItem), typeof(System.Action<System.Object>), typeof(System.Action<System.Object>), typeof(System.Action<System.Object>), typeof(System.Int32) };
            method = type.GetMethod("InitCurrentItem", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, InitCurrentItem_0);
        }
        /// <summary>
        /// Slots on entry, from esp-7 upward, are the instance, errorBookChapter_VO,
        /// lastSelectTopicItem, onClickCallback, onDeleteCallback, onSelectCallBack and, at esp-1,
        /// state; each is read from the top down.
        /// </summary>
        static StackObject* InitCurrentItem_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // __ret is the instance slot at esp-7; returning it pops the target and all six
            // arguments, because InitCurrentItem returns nothing.
            StackObject* __ret = ILIntepreter.Minus(__esp, 7);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The Int32 at esp-1 is taken from the slot's inline Value and is not freed, unlike
            // the reference slots below it.
            System.Int32 @state = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // Each reference argument is converted with CheckCLRTypes and cast to its parameter
            // type. Its slot is freed right after reading so the __mStack entry is released.
            System.Action<System.Object> @onSelectCallBack = (System.Action<System.Object>)typeof(System.Action<System.Object>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            System.Action<System.Object> @onDeleteCallback = (System.Action<System.Object>)typeof(System.Action<System.Object>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 4);
            System.Action<System.Object> @onClickCallback = (System.Action<System.Object>)typeof(System.Action<System.Object>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 5);
            ErrorBookTopicItem @lastSelectTopicItem = (ErrorBookTopicItem)typeof(ErrorBookTopicItem).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 6);
            ErrorBookChapter_VO @errorBookChapter_VO = (ErrorBookChapter_VO)typeof(ErrorBookChapter_VO).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 7);
            ErrorBookChapterItem instance_of_this_method = (ErrorBookChapterItem)typeof(ErrorBookChapterItem).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Reading went from esp-1 down to esp-7, so the call restores declaration order; for
            // example onClickCallback, read from esp-4, becomes the third argument.
            instance_of_this_method.InitCurrentItem(@errorBookChapter_VO, @lastSelectTopicItem, @onClickCallback, @onDeleteCallback, @onSelectCallBack, @state);

            return __ret;
        }



    }
}
