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

    unsafe class TopicListVO_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(TopicListVO);
            field = type.GetField("list", flag);
            app.RegisterCLRFieldGetter(field, get_list_0);
            app.RegisterCLRFieldSetter(field, set_list_0);
            field = type.GetField("img_url", flag);
            app.RegisterCLRFieldGetter(field, get_img_url_1);
            app.RegisterCLRFieldSetter(field, set_img_url_1);
            field = type.GetField("math_url", flag);
            app.RegisterCLRFieldGetter(field, get_math_url_2);
            app.RegisterCLRFieldSetter(field, set_math_url_2);
            field = type.GetField("type", flag);
            app.RegisterCLRFieldGetter(field, get_type_3);
            app.RegisterCLRFieldSetter(field, set_type_3);
            field = type.GetField("answerJson", flag);
            app.RegisterCLRFieldGetter(field, get_answerJson_4);
            app.RegisterCLRFieldSetter(field, set_answerJson_4);
            field = type.GetField("txtName", flag);
            app.RegisterCLRFieldGetter(field, get_txtName_5);
            app.RegisterCLRFieldSetter(field, set_txtName_5);
            field = type.GetField("currentStarsNum", flag);
            app.RegisterCLRFieldGetter(field, get_currentStarsNum_6);
            app.RegisterCLRFieldSetter(field, set_currentStarsNum_6);
            field = type.GetField("currentBookDuan", flag);
            app.RegisterCLRFieldGetter(field, get_currentBookDuan_7);
            app.RegisterCLRFieldSetter(field, set_currentBookDuan_7);
            field = type.GetField("record_id", flag);
            app.RegisterCLRFieldGetter(field, get_record_id_8);
            app.RegisterCLRFieldSetter(field, set_record_id_8);

            args = new Type[]{};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);


        }



        static object get_list_0(ref object o)
        {
            return ((TopicListVO)o).list;
        }
        static void set_list_0(ref object o, object v)
        {
            ((TopicListVO)o).list = (System.Collections.Generic.List<TopicVO>)v;
        }
        static object get_img_url_1(ref object o)
        {
            return ((TopicListVO)o).img_url;
        }
        static void set_img_url_1(ref object o, object v)
        {
            ((TopicListVO)o).img_url = (System.String)v;
        }
        static object get_math_url_2(ref object o)
        {
            return ((TopicListVO)o).math_url;
        }
        static void set_math_url_2(ref object o, object v)
        {
            ((TopicListVO)o).math_url = (System.String)v;
        }
        static object get_type_3(ref object o)
        {
            return ((TopicListVO)o).type;
        }
        static void set_type_3(ref object o, object v)
        {
            ((TopicListVO)o).type = (System.Int32)v;
        }
        static object get_answerJson_4(ref object o)
        {
            return ((TopicListVO)o).answerJson;
        }
        static void set_answerJson_4(ref object o, object v)
        {
            ((TopicListVO)o).answerJson = (System.String)v;
        }
        static object get_txtName_5(ref object o)
        {
            return ((TopicListVO)o).txtName;
        }
        static void set_txtName_5(ref object o, object v)
        {
            ((TopicListVO)o).txtName = (System.String)v;
        }
        static object get_currentStarsNum_6(ref object o)
        {
            return ((TopicListVO)o).currentStarsNum;
        }
        static void set_currentStarsNum_6(ref object o, object v)
        {
            ((TopicListVO)o).currentStarsNum = (System.Int32)v;
        }
        static object get_currentBookDuan_7(ref object o)
        {
            return ((TopicListVO)o).currentBookDuan;
        }
        static void set_currentBookDuan_7(ref object o, object v)
        {
            ((TopicListVO)o).currentBookDuan = (System.Int32)v;
        }
        static object get_record_id_8(ref object o)
        {
            return ((TopicListVO)o).record_id;
        }
        static void set_record_id_8(ref object o, object v)
        {
            ((TopicListVO)o).record_id = (System.Int32)v;
        }

        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);
            var result_of_this_method = new TopicListVO();
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
