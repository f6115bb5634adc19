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

    unsafe class TestTwoPanel_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
            Type type = typeof(TestTwoPanel);
            FieldInfo field;
            field = type.GetField("button", flag);
            app.RegisterCLRFieldGetter(field, get_button_0);
            app.RegisterCLRFieldSetter(field, set_button_0);
            field = type.GetField("text", flag);
            app.RegisterCLRFieldGetter(field, get_text_1);
            app.RegisterCLRFieldSetter(field, set_text_1);


        }



        static object get_button_0(ref object o)
        {
            return ((TestTwoPanel)o).button;
        }
        static void set_button_0(ref object o, object v)
        {
            ((TestTwoPanel)o).button = (UnityEngine.UI.Button)v;
        }
        static object get_text_1(ref object o)
        {
            return ((TestTwoPanel)o).text;
        }
        static void set_text_1(ref object o, object v)
        {
            ((TestTwoPanel)o).text = (UnityEngine.UI.Text)v;
        }
    }
}
