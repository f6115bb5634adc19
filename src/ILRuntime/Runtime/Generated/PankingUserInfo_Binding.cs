/*
 * Registers accessors for the icon_url, nick_name, integral and accuracy fields of PankingUserInfo
 * with an ILRuntime AppDomain, so interpreted code can read and write them without reflection. The
 * first two are strings and move as references. integral and accuracy are Int32, so their getters
 * box the value and their setters unbox it.
 */
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using System;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    unsafe class PankingUserInfo_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;

            FieldInfo field;
            Type type_of_this_type = typeof(PankingUserInfo);
            field = type_of_this_type.GetField("icon_url", flag);
            app.RegisterCLRFieldGetter(field, get_icon_url_0);
            app.RegisterCLRFieldSetter(field, set_icon_url_0);
            field = type_of_this_type.GetField("nick_name", flag);
            app.RegisterCLRFieldGetter(field, get_nick_name_1);
            app.RegisterCLRFieldSetter(field, set_nick_name_1);
            field = type_of_this_type.GetField("integral", flag);
            app.RegisterCLRFieldGetter(field, get_integral_2);
            app.RegisterCLRFieldSetter(field, set_integral_2);
            field = type_of_this_type.GetField("accuracy", flag);
            app.RegisterCLRFieldGetter(field, get_accuracy_3);
            app.RegisterCLRFieldSetter(field, set_accuracy_3);

        }


        static object get_icon_url_0(ref object o)
        {
            return ((PankingUserInfo)o).icon_url;
        }
        static void set_icon_url_0(ref object o, object v)
        {
            ((PankingUserInfo)o).icon_url = (System.String)v;
        }
        static object get_nick_name_1(ref object o)
        {
            return ((PankingUserInfo)o).nick_name;
        }
        static void set_nick_name_1(ref object o, object v)
        {
            ((PankingUserInfo)o).nick_name = (System.String)v;
        }
        /// <summary>
        /// Returns a boxed copy of integral, so changing what the caller holds never changes the
        /// field.
        /// </summary>
        static object get_integral_2(ref object o)
        {
            return ((PankingUserInfo)o).integral;
        }
        /// <summary>
        /// Unboxing requires exactly a boxed Int32. A v holding 5 works, but 5L or a boxed short
        /// throws InvalidCastException, and a null v throws NullReferenceException. In both failure
        /// cases the field is left untouched.
        /// </summary>
        static void set_integral_2(ref object o, object v)
        {
            ((PankingUserInfo)o).integral = (System.Int32)v;
        }
        static object get_accuracy_3(ref object o)
        {
            return ((PankingUserInfo)o).accuracy;
        }
        static void set_accuracy_3(ref object o, object v)
        {
            ((PankingUserInfo)o).accuracy = (System.Int32)v;
        }
    }
}
