/*
 * Gives interpreted code direct read and write access to six fields of PreschoolSurvey_VO: two
 * Int32 fields (accuracy and coin) and four strings (level_url, name, taking and level). Register
 * binds each FieldInfo to a static getter and setter. The getters box value-typed fields into
 * object, and the setters unbox or cast the incoming object back to the field's type.
 */
using System;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe class PreschoolSurvey_VO_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly restricts the lookups to fields declared on PreschoolSurvey_VO itself,
            // whether public or not.
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            FieldInfo field;
            Type type = typeof(global::PreschoolSurvey_VO);

            field = type.GetField("accuracy", flag);
            app.RegisterCLRFieldGetter(field, get_accuracy_0);
            app.RegisterCLRFieldSetter(field, set_accuracy_0);
            field = type.GetField("level_url", flag);
            app.RegisterCLRFieldGetter(field, get_level_url_1);
            app.RegisterCLRFieldSetter(field, set_level_url_1);
            field = type.GetField("name", flag);
            app.RegisterCLRFieldGetter(field, get_name_2);
            app.RegisterCLRFieldSetter(field, set_name_2);
            field = type.GetField("taking", flag);
            app.RegisterCLRFieldGetter(field, get_taking_3);
            app.RegisterCLRFieldSetter(field, set_taking_3);
            field = type.GetField("coin", flag);
            app.RegisterCLRFieldGetter(field, get_coin_4);
            app.RegisterCLRFieldSetter(field, set_coin_4);
            field = type.GetField("level", flag);
            app.RegisterCLRFieldGetter(field, get_level_5);
            app.RegisterCLRFieldSetter(field, set_level_5);


        }



        static object get_accuracy_0(ref object o)
        {
            // accuracy is an Int32, so returning it as object boxes a copy of its current value.
            return ((global::PreschoolSurvey_VO)o).accuracy;
        }

        /// <summary>
        /// (System.Int32)v is an unbox. v must be a boxed Int32: a null v throws
        /// NullReferenceException, and a boxed long or short throws InvalidCastException.
        /// </summary>
        static void set_accuracy_0(ref object o, object v)
        {
            ((global::PreschoolSurvey_VO)o).accuracy = (System.Int32)v;
        }

        static object get_level_url_1(ref object o)
        {
            return ((global::PreschoolSurvey_VO)o).level_url;
        }

        /// <summary>
        /// String fields accept null, which clears the field. Any v that is not a string throws
        /// InvalidCastException.
        /// </summary>
        static void set_level_url_1(ref object o, object v)
        {
            ((global::PreschoolSurvey_VO)o).level_url = (System.String)v;
        }

        static object get_name_2(ref object o)
        {
            return ((global::PreschoolSurvey_VO)o).name;
        }

        static void set_name_2(ref object o, object v)
        {
            ((global::PreschoolSurvey_VO)o).name = (System.String)v;
        }

        static object get_taking_3(ref object o)
        {
            return ((global::PreschoolSurvey_VO)o).taking;
        }

        static void set_taking_3(ref object o, object v)
        {
            ((global::PreschoolSurvey_VO)o).taking = (System.String)v;
        }

        static object get_coin_4(ref object o)
        {
            return ((global::PreschoolSurvey_VO)o).coin;
        }

        /// <summary>
        /// coin follows the same unbox rule as accuracy. For example, a boxed 5L throws instead of
        /// converting to 5.
        /// </summary>
        static void set_coin_4(ref object o, object v)
        {
            ((global::PreschoolSurvey_VO)o).coin = (System.Int32)v;
        }

        static object get_level_5(ref object o)
        {
            return ((global::PreschoolSurvey_VO)o).level;
        }

        /// <summary>
        /// level is a string, unlike coin and accuracy, so a boxed number passed here throws
        /// InvalidCastException instead of being converted to text.
        /// </summary>
        static void set_level_5(ref object o, object v)
        {
            ((global::PreschoolSurvey_VO)o).level = (System.String)v;
        }


    }
}
