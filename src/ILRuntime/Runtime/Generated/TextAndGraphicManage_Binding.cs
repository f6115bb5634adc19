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

    unsafe class TextAndGraphicManage_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(TextAndGraphicManage);
            args = new Type[]{typeof(System.String), typeof(System.String), typeof(System.Int32), typeof(System.Int32), typeof(System.String)};
            method = type.GetMethod("OnStartInitCurText", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, OnStartInitCurText_0);

            field = type.GetField("textAndGraphics", flag);
            app.RegisterCLRFieldGetter(field, get_textAndGraphics_0);
            app.RegisterCLRFieldSetter(field, set_textAndGraphics_0);


        }


        static StackObject* OnStartInitCurText_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 6);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.String @content = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.Int32 @fontSize = ptr_of_this_method->Value;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            System.Int32 @row = ptr_of_this_method->Value;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 4);
            System.String @bookplatform = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 5);
            System.String @content_type = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 6);
            TextAndGraphicManage instance_of_this_method = (TextAndGraphicManage)typeof(TextAndGraphicManage).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.OnStartInitCurText(@content_type, @bookplatform, @row, @fontSize, @content);

            return __ret;
        }


        static object get_textAndGraphics_0(ref object o)
        {
            return ((TextAndGraphicManage)o).textAndGraphics;
        }
        static void set_textAndGraphics_0(ref object o, object v)
        {
            ((TextAndGraphicManage)o).textAndGraphics = (TextAndGraphics)v;
        }
    }
}
