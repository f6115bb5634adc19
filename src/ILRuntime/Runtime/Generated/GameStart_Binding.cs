/*
 * Gives the interpreter direct access to three GameStart methods and two of its instance fields.
 * Register binds each method overload, chosen by exact parameter types, to a redirection that
 * unpacks arguments from the interpreter stack and calls the CLR method. It also pairs each field
 * with a getter and a setter. Method redirections and field accessors are numbered separately, so
 * both series start at 0.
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
    unsafe class GameStart_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(GameStart);
            // The parameter order is content, title, cancelCall, confirmCall, confirmText,
            // cancelText, and the redirection below must pass its arguments in this same order.
            args = new Type[] { typeof(System.String), typeof(System.String), typeof(UnityEngine.Events.UnityAction), typeof(UnityEngine.Events.UnityAction), typeof(System.String), typeof(System.String) };
            method = type.GetMethod("OpenCommonConfirm", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, OpenCommonConfirm_0);
            // The empty array selects the parameterless overload of OnGetPlatformInformation.
            args = new Type[] { };
            method = type.GetMethod("OnGetPlatformInformation", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, OnGetPlatformInformation_1);
            args = new Type[] { typeof(System.Int32) };
            method = type.GetMethod("OnCancellationLogin", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, OnCancellationLogin_2);

            field = type.GetField("curVersionUpdateInfo", flag);
            app.RegisterCLRFieldGetter(field, get_curVersionUpdateInfo_0);
            app.RegisterCLRFieldSetter(field, set_curVersionUpdateInfo_0);
            field = type.GetField("curSecenType", flag);
            app.RegisterCLRFieldGetter(field, get_curSecenType_1);
            app.RegisterCLRFieldSetter(field, set_curSecenType_1);


        }


        static StackObject* OpenCommonConfirm_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // OpenCommonConfirm is static, so there is no instance slot: its six arguments occupy
            // esp-6 through esp-1, and because it returns nothing, returning esp-6 removes them
            // all.
            StackObject* __ret = ILIntepreter.Minus(__esp, 6);

            // Arguments come off in reverse, with esp-1 holding the last parameter, cancelText,
            // and esp-6 the first, content. For a call OpenCommonConfirm(c, t, a, b, ok, no), slot
            // esp-3 yields b as confirmCall.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.String @cancelText = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.String @confirmText = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            UnityEngine.Events.UnityAction @confirmCall = (UnityEngine.Events.UnityAction)typeof(UnityEngine.Events.UnityAction).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 4);
            UnityEngine.Events.UnityAction @cancelCall = (UnityEngine.Events.UnityAction)typeof(UnityEngine.Events.UnityAction).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 5);
            System.String @title = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 6);
            System.String @content = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Arguments are put back into declaration order here. Swapping two same-typed names,
            // such as confirmCall and cancelCall, would still compile but would run the wrong
            // callback.
            GameStart.OpenCommonConfirm(@content, @title, @cancelCall, @confirmCall, @confirmText, @cancelText);

            return __ret;
        }

        static StackObject* OnGetPlatformInformation_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // With no arguments, the only slot is the instance at esp-1, and the result is written
            // back into that same slot.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);


            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GameStart instance_of_this_method = (GameStart)typeof(GameStart).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.OnGetPlatformInformation();

            // PushObject stores the returned value at __ret, overwriting the consumed instance,
            // and the pointer it returns becomes the caller's new stack top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        static StackObject* OnCancellationLogin_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The int argument lives inline in Value, so it is read without ToObject and its slot
            // is not freed; only the instance beneath it at esp-2 is freed.
            System.Int32 @type = ptr_of_this_method->Value;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            GameStart instance_of_this_method = (GameStart)typeof(GameStart).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.OnCancellationLogin(@type);

            return __ret;
        }


        static object get_curVersionUpdateInfo_0(ref object o)
        {
            return ((GameStart)o).curVersionUpdateInfo;
        }
        static void set_curVersionUpdateInfo_0(ref object o, object v)
        {
            ((GameStart)o).curVersionUpdateInfo = (WWWBackDetectionUpdate)v;
        }
        static object get_curSecenType_1(ref object o)
        {
            return ((GameStart)o).curSecenType;
        }
        /// <summary>
        /// The setter unboxes v as Int32, so only a boxed int is accepted; a boxed long such as 2L
        /// throws InvalidCastException.
        /// </summary>
        static void set_curSecenType_1(ref object o, object v)
        {
            ((GameStart)o).curSecenType = (System.Int32)v;
        }
    }
}
