/*
 * Registers accessors for the pk_count, accuracy, integral and ranking fields of PankingUserMyInfo
 * with an ILRuntime AppDomain. Three of them are Int32 and are boxed on read and unboxed on write.
 * ranking is a string, so it is stored as text and accepts null.
 */
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using System;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    unsafe class PankingUserMyInfo_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;

            FieldInfo field;
            Type type_of_this_type = typeof(PankingUserMyInfo);
            field = type_of_this_type.GetField("pk_count", flag);
            app.RegisterCLRFieldGetter(field, get_pk_count_0);
            app.RegisterCLRFieldSetter(field, set_pk_count_0);
            field = type_of_this_type.GetField("accuracy", flag);
            app.RegisterCLRFieldGetter(field, get_accuracy_1);
            app.RegisterCLRFieldSetter(field, set_accuracy_1);
            field = type_of_this_type.GetField("integral", flag);
            app.RegisterCLRFieldGetter(field, get_integral_2);
            app.RegisterCLRFieldSetter(field, set_integral_2);
            field = type_of_this_type.GetField("ranking", flag);
            app.RegisterCLRFieldGetter(field, get_ranking_3);
            app.RegisterCLRFieldSetter(field, set_ranking_3);

        }


        static object get_pk_count_0(ref object o)
        {
            return ((PankingUserMyInfo)o).pk_count;
        }
        /// <summary>
        /// The unboxing cast needs a boxed Int32. A v of 3 sets pk_count to 3, while a boxed long
        /// or double throws InvalidCastException and a null v throws NullReferenceException; either
        /// way the field keeps its old value.
        /// </summary>
        static void set_pk_count_0(ref object o, object v)
        {
            ((PankingUserMyInfo)o).pk_count = (System.Int32)v;
        }
        static object get_accuracy_1(ref object o)
        {
            return ((PankingUserMyInfo)o).accuracy;
        }
        static void set_accuracy_1(ref object o, object v)
        {
            ((PankingUserMyInfo)o).accuracy = (System.Int32)v;
        }
        static object get_integral_2(ref object o)
        {
            return ((PankingUserMyInfo)o).integral;
        }
        static void set_integral_2(ref object o, object v)
        {
            ((PankingUserMyInfo)o).integral = (System.Int32)v;
        }
        static object get_ranking_3(ref object o)
        {
            return ((PankingUserMyInfo)o).ranking;
        }
        /// <summary>
        /// Unlike the other three fields, ranking takes a string, so a numeric rank must be passed
        /// as text; a boxed int fails this cast.
        /// </summary>
        static void set_ranking_3(ref object o, object v)
        {
            ((PankingUserMyInfo)o).ranking = (System.String)v;
        }
    }
}
