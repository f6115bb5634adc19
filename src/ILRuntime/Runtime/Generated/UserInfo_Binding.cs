/*
 * Lets interpreted code read and write the public instance fields of UserInfo through direct
 * native accessors instead of reflection. Register finds each field by name and registers a getter
 * and setter pair for it. Getters box the field value into an object. Setters unbox the incoming
 * value to the field's declared type and assign it straight onto the object. Because the setters
 * assign through a cast of o, UserInfo is a reference type and the change lands on the shared
 * instance, with no pinning as Vector3 needs.
 */
using System;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Utils;
using System.Reflection;
namespace ILRuntime.Runtime.Generated
{    
    unsafe class UserInfo_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // The flags restrict lookups to public members declared on UserInfo itself.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            Type type = typeof(UserInfo);
            // Getter and setter share one FieldInfo, so reads and writes of a field both go to the
            // handlers below.
            var field = type.GetField("study_coin", flag);
            app.RegisterCLRFieldGetter(field, get_study_coin_0);
            app.RegisterCLRFieldSetter(field, set_study_coin_0);
            field = type.GetField("nick_name", flag);
            app.RegisterCLRFieldGetter(field, get_nick_name_1);
            app.RegisterCLRFieldSetter(field, set_nick_name_1);
            field = type.GetField("sex", flag);
            app.RegisterCLRFieldGetter(field, get_sex_2);
            app.RegisterCLRFieldSetter(field, set_sex_2);
            field = type.GetField("grade_id", flag);
            app.RegisterCLRFieldGetter(field, get_grade_id_3);
            app.RegisterCLRFieldSetter(field, set_grade_id_3);
            field = type.GetField("token", flag);
            app.RegisterCLRFieldGetter(field, get_token_4);
            app.RegisterCLRFieldSetter(field, set_token_4);
            field = type.GetField("java_token", flag);
            app.RegisterCLRFieldGetter(field, get_java_token_5);
            app.RegisterCLRFieldSetter(field, set_java_token_5);
            field = type.GetField("star", flag);
            app.RegisterCLRFieldGetter(field, get_star_6);
            app.RegisterCLRFieldSetter(field, set_star_6);
            field = type.GetField("vip_expire_time", flag);
            app.RegisterCLRFieldGetter(field, get_vip_expire_time_7);
            app.RegisterCLRFieldSetter(field, set_vip_expire_time_7);
            field = type.GetField("vip_expire_date", flag);
            app.RegisterCLRFieldGetter(field, get_vip_expire_date_8);
            app.RegisterCLRFieldSetter(field, set_vip_expire_date_8);
            field = type.GetField("icon_url", flag);
            app.RegisterCLRFieldGetter(field, get_icon_url_9);
            app.RegisterCLRFieldSetter(field, set_icon_url_9);
            field = type.GetField("phone", flag);
            app.RegisterCLRFieldGetter(field, get_phone_10);
            app.RegisterCLRFieldSetter(field, set_phone_10);
            field = type.GetField("dora_speech", flag);
            app.RegisterCLRFieldGetter(field, get_dora_speech_11);
            app.RegisterCLRFieldSetter(field, set_dora_speech_11);
            field = type.GetField("level", flag);
            app.RegisterCLRFieldGetter(field, get_level_12);
            app.RegisterCLRFieldSetter(field, set_level_12);
            field = type.GetField("registered_days", flag);
            app.RegisterCLRFieldGetter(field, get_registered_days_13);
            app.RegisterCLRFieldSetter(field, set_registered_days_13);
            field = type.GetField("id", flag);
            app.RegisterCLRFieldGetter(field, get_id_14);
            app.RegisterCLRFieldSetter(field, set_id_14);

        }

        
        /// <summary>
        /// Int fields come back boxed as new objects, so changing the returned value does not touch
        /// the UserInfo.
        /// </summary>
        static object get_study_coin_0(ref object o)
        {
            return ((UserInfo)o).study_coin;
        }
        /// <summary>
        /// The unboxing cast needs v to be a boxed Int32 exactly; a boxed long or short throws
        /// InvalidCastException. Assigning through the cast only compiles because UserInfo is a
        /// reference type.
        /// </summary>
        static void set_study_coin_0(ref object o, object v)
        {
            ((UserInfo)o).study_coin = (System.Int32)v;
        }
        static object get_nick_name_1(ref object o)
        {
            return ((UserInfo)o).nick_name;
        }
        /// <summary>
        /// A string cast accepts null and stores it, but any non-string value throws
        /// InvalidCastException.
        /// </summary>
        static void set_nick_name_1(ref object o, object v)
        {
            ((UserInfo)o).nick_name = (System.String)v;
        }
        static object get_sex_2(ref object o)
        {
            return ((UserInfo)o).sex;
        }
        static void set_sex_2(ref object o, object v)
        {
            ((UserInfo)o).sex = (System.String)v;
        }
        static object get_grade_id_3(ref object o)
        {
            return ((UserInfo)o).grade_id;
        }
        static void set_grade_id_3(ref object o, object v)
        {
            ((UserInfo)o).grade_id = (System.Int32)v;
        }
        static object get_token_4(ref object o)
        {
            return ((UserInfo)o).token;
        }
        static void set_token_4(ref object o, object v)
        {
            ((UserInfo)o).token = (System.String)v;
        }
        static object get_java_token_5(ref object o)
        {
            return ((UserInfo)o).java_token;
        }
        static void set_java_token_5(ref object o, object v)
        {
            ((UserInfo)o).java_token = (System.String)v;
        }
        static object get_star_6(ref object o)
        {
            return ((UserInfo)o).star;
        }
        static void set_star_6(ref object o, object v)
        {
            ((UserInfo)o).star = (System.Int32)v;
        }
        /// <summary>
        /// This field is declared as an int, so the value is boxed on the way out like the other
        /// int fields.
        /// </summary>
        static object get_vip_expire_time_7(ref object o)
        {
            return ((UserInfo)o).vip_expire_time;
        }
        static void set_vip_expire_time_7(ref object o, object v)
        {
            ((UserInfo)o).vip_expire_time = (System.Int32)v;
        }
        static object get_vip_expire_date_8(ref object o)
        {
            return ((UserInfo)o).vip_expire_date;
        }
        /// <summary>
        /// The setter takes a string even though the field is related to vip_expire_time, so the
        /// two are stored and set separately.
        /// </summary>
        static void set_vip_expire_date_8(ref object o, object v)
        {
            ((UserInfo)o).vip_expire_date = (System.String)v;
        }
        static object get_icon_url_9(ref object o)
        {
            return ((UserInfo)o).icon_url;
        }
        static void set_icon_url_9(ref object o, object v)
        {
            ((UserInfo)o).icon_url = (System.String)v;
        }
        static object get_phone_10(ref object o)
        {
            return ((UserInfo)o).phone;
        }
        static void set_phone_10(ref object o, object v)
        {
            ((UserInfo)o).phone = (System.String)v;
        }
        static object get_dora_speech_11(ref object o)
        {
            return ((UserInfo)o).dora_speech;
        }
        static void set_dora_speech_11(ref object o, object v)
        {
            ((UserInfo)o).dora_speech = (System.String)v;
        }
        static object get_level_12(ref object o)
        {
            return ((UserInfo)o).level;
        }
        static void set_level_12(ref object o, object v)
        {
            ((UserInfo)o).level = (System.Int32)v;
        }
        static object get_registered_days_13(ref object o)
        {
            return ((UserInfo)o).registered_days;
        }
        static void set_registered_days_13(ref object o, object v)
        {
            ((UserInfo)o).registered_days = (System.Int32)v;
        }
        static object get_id_14(ref object o)
        {
            return ((UserInfo)o).id;
        }
        /// <summary>
        /// As with the other int fields, v must be a boxed Int32.
        /// </summary>
        static void set_id_14(ref object o, object v)
        {
            ((UserInfo)o).id = (System.Int32)v;
        }
    }
}
