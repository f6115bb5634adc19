/*
 * Lets ILRuntime scripts read and write five fields of the host class PK_NewPushUserData through
 * registered delegates. Register must run on the AppDomain before these fields are used. nick_name
 * and icon_url are strings, set by reference cast. id, accuracy and role are Int32, boxed on read
 * and unboxed on write.
 */
using System;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    unsafe class PK_NewPushUserData_Binding
    {
        /// <summary>
        /// Looks up each field by its exact declared name, then registers its getter and setter
        /// against that same FieldInfo.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            Type type = typeof(global::PK_NewPushUserData);
            FieldInfo field;
            app.RegisterCLRFieldGetter(field = type.GetField("nick_name", flag), get_nick_name_0);
            app.RegisterCLRFieldSetter(field, set_nick_name_0);
            app.RegisterCLRFieldGetter(field = type.GetField("icon_url", flag), get_icon_url_1);
            app.RegisterCLRFieldSetter(field, set_icon_url_1);
            app.RegisterCLRFieldGetter(field = type.GetField("id", flag), get_id_2);
            app.RegisterCLRFieldSetter(field, set_id_2);
            app.RegisterCLRFieldGetter(field = type.GetField("accuracy", flag), get_accuracy_3);
            app.RegisterCLRFieldSetter(field, set_accuracy_3);
            app.RegisterCLRFieldGetter(field = type.GetField("role", flag), get_role_4);
            app.RegisterCLRFieldSetter(field, set_role_4);

        }


        static object get_nick_name_0(ref object o)
        {
            return ((global::PK_NewPushUserData)o).nick_name;
        }
        /// <summary>
        /// A null v is accepted and stored as a null string; a value of any other type throws
        /// InvalidCastException.
        /// </summary>
        static void set_nick_name_0(ref object o, object v)
        {
            ((global::PK_NewPushUserData)o).nick_name = (System.String)v;
        }
        static object get_icon_url_1(ref object o)
        {
            return ((global::PK_NewPushUserData)o).icon_url;
        }
        static void set_icon_url_1(ref object o, object v)
        {
            ((global::PK_NewPushUserData)o).icon_url = (System.String)v;
        }
        static object get_id_2(ref object o)
        {
            return ((global::PK_NewPushUserData)o).id;
        }
        /// <summary>
        /// Unboxing needs a boxed Int32 exactly: a boxed 12 sets id to 12, but a boxed short 12
        /// throws.
        /// </summary>
        static void set_id_2(ref object o, object v)
        {
            ((global::PK_NewPushUserData)o).id = (Int32)v;
        }
        static object get_accuracy_3(ref object o)
        {
            return ((global::PK_NewPushUserData)o).accuracy;
        }
        static void set_accuracy_3(ref object o, object v)
        {
            ((global::PK_NewPushUserData)o).accuracy = (Int32)v;
        }
        static object get_role_4(ref object o)
        {
            return ((global::PK_NewPushUserData)o).role;
        }
        static void set_role_4(ref object o, object v)
        {
            ((global::PK_NewPushUserData)o).role = (Int32)v;
        }



    }
}
