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

    unsafe class TopicVO_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
            Type type = typeof(TopicVO);
            FieldInfo field;
            field = type.GetField("id", flag);
            app.RegisterCLRFieldGetter(field, get_id_0);
            app.RegisterCLRFieldSetter(field, set_id_0);
            field = type.GetField("model_id", flag);
            app.RegisterCLRFieldGetter(field, get_model_id_1);
            app.RegisterCLRFieldSetter(field, set_model_id_1);
            field = type.GetField("typeChildSun", flag);
            app.RegisterCLRFieldGetter(field, get_typeChildSun_2);
            app.RegisterCLRFieldSetter(field, set_typeChildSun_2);
            field = type.GetField("subject_id", flag);
            app.RegisterCLRFieldGetter(field, get_subject_id_3);
            app.RegisterCLRFieldSetter(field, set_subject_id_3);
            field = type.GetField("flag", flag);
            app.RegisterCLRFieldGetter(field, get_flag_4);
            app.RegisterCLRFieldSetter(field, set_flag_4);
            field = type.GetField("parse", flag);
            app.RegisterCLRFieldGetter(field, get_parse_5);
            app.RegisterCLRFieldSetter(field, set_parse_5);
            field = type.GetField("analysis", flag);
            app.RegisterCLRFieldGetter(field, get_analysis_6);
            app.RegisterCLRFieldSetter(field, set_analysis_6);
            field = type.GetField("type", flag);
            app.RegisterCLRFieldGetter(field, get_type_7);
            app.RegisterCLRFieldSetter(field, set_type_7);
            field = type.GetField("model_name", flag);
            app.RegisterCLRFieldGetter(field, get_model_name_8);
            app.RegisterCLRFieldSetter(field, set_model_name_8);


        }



        static object get_id_0(ref object o)
        {
            return ((TopicVO)o).id;
        }
        static void set_id_0(ref object o, object v)
        {
            ((TopicVO)o).id = (System.Int32)v;
        }
        static object get_model_id_1(ref object o)
        {
            return ((TopicVO)o).model_id;
        }
        static void set_model_id_1(ref object o, object v)
        {
            ((TopicVO)o).model_id = (System.Int32)v;
        }
        static object get_typeChildSun_2(ref object o)
        {
            return ((TopicVO)o).typeChildSun;
        }
        static void set_typeChildSun_2(ref object o, object v)
        {
            ((TopicVO)o).typeChildSun = (System.Int32)v;
        }
        static object get_subject_id_3(ref object o)
        {
            return ((TopicVO)o).subject_id;
        }
        static void set_subject_id_3(ref object o, object v)
        {
            ((TopicVO)o).subject_id = (System.Int32)v;
        }
        static object get_flag_4(ref object o)
        {
            return ((TopicVO)o).flag;
        }
        static void set_flag_4(ref object o, object v)
        {
            ((TopicVO)o).flag = (System.Int32)v;
        }
        static object get_parse_5(ref object o)
        {
            return ((TopicVO)o).parse;
        }
        static void set_parse_5(ref object o, object v)
        {
            ((TopicVO)o).parse = (System.String)v;
        }
        static object get_analysis_6(ref object o)
        {
            return ((TopicVO)o).analysis;
        }
        static void set_analysis_6(ref object o, object v)
        {
            ((TopicVO)o).analysis = (System.String)v;
        }
        static object get_type_7(ref object o)
        {
            return ((TopicVO)o).type;
        }
        static void set_type_7(ref object o, object v)
        {
            ((TopicVO)o).type = (System.String)v;
        }
        static object get_model_name_8(ref object o)
        {
            return ((TopicVO)o).model_name;
        }
        static void set_model_name_8(ref object o, object v)
        {
            ((TopicVO)o).model_name = (System.String)v;
        }
    }
}
