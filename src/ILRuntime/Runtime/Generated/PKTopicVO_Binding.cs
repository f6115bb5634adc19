/*
 * Lets ILRuntime scripts read and write the ten public fields of the host class PKTopicVO through
 * registered delegates instead of reflection. Register must run on the AppDomain before scripts
 * use these fields. Unlike the result binding above, it registers no constructor redirection. All
 * fields are strings except score, so the setters cast to String except for score, which unboxes
 * as Int32.
 */
using System;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    unsafe class PKTopicVO_Binding
    {
        /// <summary>
        /// Registers a getter and a setter for each listed field, looked up by its exact declared
        /// name with public, instance, static and declared-only flags.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            // type is resolved once and reused for every GetField lookup below.
            Type type = typeof(global::PKTopicVO);
            FieldInfo field;
            app.RegisterCLRFieldGetter(field = type.GetField("id", flag), get_id_0);
            app.RegisterCLRFieldSetter(field, set_id_0);
            app.RegisterCLRFieldGetter(field = type.GetField("duration", flag), get_duration_1);
            app.RegisterCLRFieldSetter(field, set_duration_1);
            app.RegisterCLRFieldGetter(field = type.GetField("score", flag), get_score_2);
            app.RegisterCLRFieldSetter(field, set_score_2);
            app.RegisterCLRFieldGetter(field = type.GetField("title", flag), get_title_3);
            app.RegisterCLRFieldSetter(field, set_title_3);
            app.RegisterCLRFieldGetter(field = type.GetField("img_url", flag), get_img_url_4);
            app.RegisterCLRFieldSetter(field, set_img_url_4);
            app.RegisterCLRFieldGetter(field = type.GetField("option_a", flag), get_option_a_5);
            app.RegisterCLRFieldSetter(field, set_option_a_5);
            app.RegisterCLRFieldGetter(field = type.GetField("option_b", flag), get_option_b_6);
            app.RegisterCLRFieldSetter(field, set_option_b_6);
            app.RegisterCLRFieldGetter(field = type.GetField("option_c", flag), get_option_c_7);
            app.RegisterCLRFieldSetter(field, set_option_c_7);
            app.RegisterCLRFieldGetter(field = type.GetField("option_d", flag), get_option_d_8);
            app.RegisterCLRFieldSetter(field, set_option_d_8);
            app.RegisterCLRFieldGetter(field = type.GetField("answer", flag), get_answer_9);
            app.RegisterCLRFieldSetter(field, set_answer_9);

        }


        /// <summary>
        /// Strings are reference types, so the getter returns the field's own reference and does no
        /// boxing.
        /// </summary>
        static object get_id_0(ref object o)
        {
            return ((global::PKTopicVO)o).id;
        }
        /// <summary>
        /// Casting to String accepts null and stores it, but a non-string value such as a boxed int
        /// throws InvalidCastException.
        /// </summary>
        static void set_id_0(ref object o, object v)
        {
            ((global::PKTopicVO)o).id = (System.String)v;
        }
        static object get_duration_1(ref object o)
        {
            return ((global::PKTopicVO)o).duration;
        }
        static void set_duration_1(ref object o, object v)
        {
            ((global::PKTopicVO)o).duration = (System.String)v;
        }
        static object get_score_2(ref object o)
        {
            return ((global::PKTopicVO)o).score;
        }
        /// <summary>
        /// score is the one Int32 field here, so a script must pass a boxed Int32; a boxed long or
        /// a null fails to unbox.
        /// </summary>
        static void set_score_2(ref object o, object v)
        {
            ((global::PKTopicVO)o).score = (Int32)v;
        }
        static object get_title_3(ref object o)
        {
            return ((global::PKTopicVO)o).title;
        }
        static void set_title_3(ref object o, object v)
        {
            ((global::PKTopicVO)o).title = (System.String)v;
        }
        static object get_img_url_4(ref object o)
        {
            return ((global::PKTopicVO)o).img_url;
        }
        static void set_img_url_4(ref object o, object v)
        {
            ((global::PKTopicVO)o).img_url = (System.String)v;
        }
        static object get_option_a_5(ref object o)
        {
            return ((global::PKTopicVO)o).option_a;
        }
        static void set_option_a_5(ref object o, object v)
        {
            ((global::PKTopicVO)o).option_a = (System.String)v;
        }
        static object get_option_b_6(ref object o)
        {
            return ((global::PKTopicVO)o).option_b;
        }
        static void set_option_b_6(ref object o, object v)
        {
            ((global::PKTopicVO)o).option_b = (System.String)v;
        }
        static object get_option_c_7(ref object o)
        {
            return ((global::PKTopicVO)o).option_c;
        }
        static void set_option_c_7(ref object o, object v)
        {
            ((global::PKTopicVO)o).option_c = (System.String)v;
        }
        static object get_option_d_8(ref object o)
        {
            return ((global::PKTopicVO)o).option_d;
        }
        static void set_option_d_8(ref object o, object v)
        {
            ((global::PKTopicVO)o).option_d = (System.String)v;
        }
        static object get_answer_9(ref object o)
        {
            return ((global::PKTopicVO)o).answer;
        }
        /// <summary>
        /// Assigns through the cast, which writes into the object that o refers to; o itself is
        /// never reassigned.
        /// </summary>
        static void set_answer_9(ref object o, object v)
        {
            ((global::PKTopicVO)o).answer = (System.String)v;
        }



    }
}
