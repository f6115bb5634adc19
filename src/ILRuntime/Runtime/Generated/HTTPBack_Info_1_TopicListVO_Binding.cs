/*
 * Exposes three public fields of HTTPBack_Info<TopicListVO> to ILRuntime-interpreted code: data,
 * code and message. Register looks up each field by name in turn and registers one getter and one
 * setter per field with the AppDomain. The numeric suffix on each accessor follows the order in
 * which its field is registered.
 */
using System;
using System.Reflection;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe class HTTPBack_Info_1_TopicListVO_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            Type type = typeof(HTTPBack_Info<TopicListVO>);
            FieldInfo field;
            field = type.GetField("data", flag);
            app.RegisterCLRFieldGetter(field, get_data_0);
            app.RegisterCLRFieldSetter(field, set_data_0);
            // Each GetField call reuses the same flags, so code and message must also be public
            // fields declared on this type itself.
            field = type.GetField("code", flag);
            app.RegisterCLRFieldGetter(field, get_code_1);
            app.RegisterCLRFieldSetter(field, set_code_1);
            field = type.GetField("message", flag);
            app.RegisterCLRFieldGetter(field, get_message_2);
            app.RegisterCLRFieldSetter(field, set_message_2);


        }



        static object get_data_0(ref object o)
        {
            return ((HTTPBack_Info<TopicListVO>)o).data;
        }
        static void set_data_0(ref object o, object v)
        {
            ((HTTPBack_Info<TopicListVO>)o).data = (TopicListVO)v;
        }
        static object get_code_1(ref object o)
        {
            return ((HTTPBack_Info<TopicListVO>)o).code;
        }
        /// <summary>
        /// Unboxing needs exactly a boxed Int32: for example, a boxed 5L (long) or a boxed short
        /// throws InvalidCastException, while a boxed 5 sets code to 5.
        /// </summary>
        static void set_code_1(ref object o, object v)
        {
            ((HTTPBack_Info<TopicListVO>)o).code = (Int32)v;
        }
        static object get_message_2(ref object o)
        {
            return ((HTTPBack_Info<TopicListVO>)o).message;
        }
        /// <summary>
        /// A string or null is accepted, and any other type throws InvalidCastException.
        /// </summary>
        static void set_message_2(ref object o, object v)
        {
            ((HTTPBack_Info<TopicListVO>)o).message = (String)v;
        }
    }
}
