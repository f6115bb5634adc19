/*
 * Gives interpreted scripts read and write access to the code, data and message fields of
 * HTTPBack_Info<UserInfo>. Register resolves each field by name and registers a getter and a
 * setter for it. The accessors cast the instance, plus the incoming value for writes, to the
 * field's exact type.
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
    unsafe class HTTPBack_Info_1_UserInfo_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            Type type = typeof(HTTPBack_Info<UserInfo>);
            FieldInfo field;
            // Here code is registered first, so its accessors carry suffix 0, data carries suffix
            // 1 and message carries suffix 2; the suffixes only track this order.
            field = type.GetField("code", flag);
            app.RegisterCLRFieldGetter(field, get_code_0);
            app.RegisterCLRFieldSetter(field, set_code_0);
            field = type.GetField("data", flag);
            app.RegisterCLRFieldGetter(field, get_data_1);
            app.RegisterCLRFieldSetter(field, set_data_1);
            field = type.GetField("message", flag);
            app.RegisterCLRFieldGetter(field, get_message_2);
            app.RegisterCLRFieldSetter(field, set_message_2);


        }



        /// <summary>
        /// Returns code boxed as an object, so each call allocates a new box holding the current
        /// Int32 value.
        /// </summary>
        static object get_code_0(ref object o)
        {
            return ((HTTPBack_Info<UserInfo>)o).code;
        }
        /// <summary>
        /// Only a boxed Int32 unboxes here; a boxed long or double throws InvalidCastException, and
        /// a null v throws NullReferenceException.
        /// </summary>
        static void set_code_0(ref object o, object v)
        {
            ((HTTPBack_Info<UserInfo>)o).code = (Int32)v;
        }
        static object get_data_1(ref object o)
        {
            return ((HTTPBack_Info<UserInfo>)o).data;
        }
        static void set_data_1(ref object o, object v)
        {
            ((HTTPBack_Info<UserInfo>)o).data = (UserInfo)v;
        }
        /// <summary>
        /// Returns the message string reference, which may be null.
        /// </summary>
        static object get_message_2(ref object o)
        {
            return ((HTTPBack_Info<UserInfo>)o).message;
        }
        static void set_message_2(ref object o, object v)
        {
            ((HTTPBack_Info<UserInfo>)o).message = (String)v;
        }
    }
}
