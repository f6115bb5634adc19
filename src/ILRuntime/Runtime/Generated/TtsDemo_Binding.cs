namespace ILRuntime.Runtime.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
#if UNITY_EDITOR
#endif

    using ILRuntime.CLR.Method;
    using ILRuntime.CLR.TypeSystem;
    using ILRuntime.Runtime.Intepreter;
    using ILRuntime.Runtime.Stack;
    using ILRuntime.Reflection;
    using ILRuntime.CLR.Utils;

    unsafe class TtsDemo_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(TtsDemo);
            args = new Type[]{typeof(System.String), typeof(System.Int32)};
            method = type.GetMethod("OnClickSynthesisButton", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, OnClickSynthesisButton_0);

            field = type.GetField("playEndAction", flag);
            app.RegisterCLRFieldGetter(field, get_playEndAction_0);
            app.RegisterCLRFieldSetter(field, set_playEndAction_0);


        }


        static StackObject* OnClickSynthesisButton_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @playType1 = ptr_of_this_method->Value;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.String @text = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            TtsDemo instance_of_this_method = (TtsDemo)typeof(TtsDemo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.OnClickSynthesisButton(@text, @playType1);

            return __ret;
        }


        static object get_playEndAction_0(ref object o)
        {
            return ((TtsDemo)o).playEndAction;
        }
        static void set_playEndAction_0(ref object o, object v)
        {
            ((TtsDemo)o).playEndAction = (System.Action)v;
        }
    }
}
