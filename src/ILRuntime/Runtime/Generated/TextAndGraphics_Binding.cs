namespace ILRuntime.Runtime.Generated
{
    using System;
    using System.Reflection;
    using ILRuntime.Other;
#if UNITY_EDITOR
#endif
    using ILRuntime.CLR.Method;
    using ILRuntime.CLR.TypeSystem;
    using ILRuntime.Runtime.Intepreter;
    using ILRuntime.Runtime.Stack;
    using ILRuntime.Reflection;
    using ILRuntime.CLR.Utils;

    unsafe class TextAndGraphics_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
            Type type = typeof(TextAndGraphics);
            FieldInfo field;
            field = type.GetField("LoadingEndAction", flag);
            app.RegisterCLRFieldGetter(field, get_LoadingEndAction_0);
            app.RegisterCLRFieldSetter(field, set_LoadingEndAction_0);
            field = type.GetField("textType", flag);
            app.RegisterCLRFieldGetter(field, get_textType_1);
            app.RegisterCLRFieldSetter(field, set_textType_1);


        }



        static object get_LoadingEndAction_0(ref object o)
        {
            return ((TextAndGraphics)o).LoadingEndAction;
        }
        static void set_LoadingEndAction_0(ref object o, object v)
        {
            ((TextAndGraphics)o).LoadingEndAction = (System.Action)v;
        }
        static object get_textType_1(ref object o)
        {
            return ((TextAndGraphics)o).textType;
        }
        static void set_textType_1(ref object o, object v)
        {
            ((TextAndGraphics)o).textType = (System.Int32)v;
        }
    }
}
