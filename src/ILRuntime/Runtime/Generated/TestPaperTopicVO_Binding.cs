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

    unsafe class TestPaperTopicVO_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
            Type type = typeof(TestPaperTopicVO);
            FieldInfo field;
            field = type.GetField("finally_flag", flag);
            app.RegisterCLRFieldGetter(field, get_finally_flag_0);
            app.RegisterCLRFieldSetter(field, set_finally_flag_0);
            field = type.GetField("type", flag);
            app.RegisterCLRFieldGetter(field, get_type_1);
            app.RegisterCLRFieldSetter(field, set_type_1);
            field = type.GetField("model_name", flag);
            app.RegisterCLRFieldGetter(field, get_model_name_2);
            app.RegisterCLRFieldSetter(field, set_model_name_2);
            field = type.GetField("model_id", flag);
            app.RegisterCLRFieldGetter(field, get_model_id_3);
            app.RegisterCLRFieldSetter(field, set_model_id_3);


        }



        static object get_finally_flag_0(ref object o)
        {
            return ((TestPaperTopicVO)o).finally_flag;
        }
        static void set_finally_flag_0(ref object o, object v)
        {
            ((TestPaperTopicVO)o).finally_flag = (System.Int32)v;
        }
        static object get_type_1(ref object o)
        {
            return ((TestPaperTopicVO)o).type;
        }
        static void set_type_1(ref object o, object v)
        {
            ((TestPaperTopicVO)o).type = (System.String)v;
        }
        static object get_model_name_2(ref object o)
        {
            return ((TestPaperTopicVO)o).model_name;
        }
        static void set_model_name_2(ref object o, object v)
        {
            ((TestPaperTopicVO)o).model_name = (System.String)v;
        }
        static object get_model_id_3(ref object o)
        {
            return ((TestPaperTopicVO)o).model_id;
        }
        static void set_model_id_3(ref object o, object v)
        {
            ((TestPaperTopicVO)o).model_id = (System.Int32)v;
        }
    }
}
