/*
 * Registers accessors for five string fields of OverallReport with an ILRuntime AppDomain, which
 * lets interpreted code read and set score, total, difficulty, right_score and right_score_rate
 * through direct casts. Register resolves each FieldInfo by exact name and pairs it with a getter
 * and a setter whose suffix follows the registration order. All five fields hold strings, so
 * values move as references with no boxing or parsing: a numeric score stays whatever text was
 * stored.
 */
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using System;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    unsafe class OverallReport_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // Public plus DeclaredOnly limits matches to public fields declared on OverallReport
            // itself, not on a base type.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;

            FieldInfo field;
            Type type_of_this_type = typeof(OverallReport);
            field = type_of_this_type.GetField("score", flag);
            app.RegisterCLRFieldGetter(field, get_score_0);
            app.RegisterCLRFieldSetter(field, set_score_0);
            field = type_of_this_type.GetField("total", flag);
            app.RegisterCLRFieldGetter(field, get_total_1);
            app.RegisterCLRFieldSetter(field, set_total_1);
            field = type_of_this_type.GetField("difficulty", flag);
            app.RegisterCLRFieldGetter(field, get_difficulty_2);
            app.RegisterCLRFieldSetter(field, set_difficulty_2);
            field = type_of_this_type.GetField("right_score", flag);
            app.RegisterCLRFieldGetter(field, get_right_score_3);
            app.RegisterCLRFieldSetter(field, set_right_score_3);
            field = type_of_this_type.GetField("right_score_rate", flag);
            app.RegisterCLRFieldGetter(field, get_right_score_rate_4);
            app.RegisterCLRFieldSetter(field, set_right_score_rate_4);

        }


        static object get_score_0(ref object o)
        {
            return ((OverallReport)o).score;
        }
        /// <summary>
        /// Only a string or null passes. A boxed number such as 90 throws InvalidCastException
        /// instead of being turned into "90".
        /// </summary>
        static void set_score_0(ref object o, object v)
        {
            ((OverallReport)o).score = (System.String)v;
        }
        static object get_total_1(ref object o)
        {
            return ((OverallReport)o).total;
        }
        static void set_total_1(ref object o, object v)
        {
            ((OverallReport)o).total = (System.String)v;
        }
        static object get_difficulty_2(ref object o)
        {
            return ((OverallReport)o).difficulty;
        }
        static void set_difficulty_2(ref object o, object v)
        {
            ((OverallReport)o).difficulty = (System.String)v;
        }
        static object get_right_score_3(ref object o)
        {
            return ((OverallReport)o).right_score;
        }
        static void set_right_score_3(ref object o, object v)
        {
            ((OverallReport)o).right_score = (System.String)v;
        }
        /// <summary>
        /// right_score_rate is returned exactly as it was stored; no conversion to a number happens
        /// here.
        /// </summary>
        static object get_right_score_rate_4(ref object o)
        {
            return ((OverallReport)o).right_score_rate;
        }
        static void set_right_score_rate_4(ref object o, object v)
        {
            ((OverallReport)o).right_score_rate = (System.String)v;
        }
    }
}
