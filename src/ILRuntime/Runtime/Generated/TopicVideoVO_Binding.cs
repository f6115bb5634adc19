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

    unsafe class TopicVideoVO_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
            Type type = typeof(TopicVideoVO);
            FieldInfo field;
            field = type.GetField("url", flag);
            app.RegisterCLRFieldGetter(field, get_url_0);
            app.RegisterCLRFieldSetter(field, set_url_0);
            field = type.GetField("book_model_id", flag);
            app.RegisterCLRFieldGetter(field, get_book_model_id_1);
            app.RegisterCLRFieldSetter(field, set_book_model_id_1);
            field = type.GetField("id", flag);
            app.RegisterCLRFieldGetter(field, get_id_2);
            app.RegisterCLRFieldSetter(field, set_id_2);


        }



        static object get_url_0(ref object o)
        {
            return ((TopicVideoVO)o).url;
        }
        static void set_url_0(ref object o, object v)
        {
            ((TopicVideoVO)o).url = (System.String)v;
        }
        static object get_book_model_id_1(ref object o)
        {
            return ((TopicVideoVO)o).book_model_id;
        }
        static void set_book_model_id_1(ref object o, object v)
        {
            ((TopicVideoVO)o).book_model_id = (System.Int32)v;
        }
        static object get_id_2(ref object o)
        {
            return ((TopicVideoVO)o).id;
        }
        static void set_id_2(ref object o, object v)
        {
            ((TopicVideoVO)o).id = (System.Int32)v;
        }
    }
}
