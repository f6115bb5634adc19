/*
 * Binds four fields of ClassTaskReportVO_tatal, two strings and two Int32 values, to getter and
 * setter delegates on the given AppDomain, so the interpreter can access them directly. Each
 * accessor casts the boxed instance to ClassTaskReportVO_tatal before reading or writing.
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
    unsafe class ClassTaskReportVO_tatal_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;

            FieldInfo field;
            Type type = typeof(ClassTaskReportVO_tatal);

            field = type.GetField("total_score", flag);
            app.RegisterCLRFieldGetter(field, get_total_score_0);
            app.RegisterCLRFieldSetter(field, set_total_score_0);
            field = type.GetField("count", flag);
            app.RegisterCLRFieldGetter(field, get_count_1);
            app.RegisterCLRFieldSetter(field, set_count_1);
            field = type.GetField("score", flag);
            app.RegisterCLRFieldGetter(field, get_score_2);
            app.RegisterCLRFieldSetter(field, set_score_2);
            field = type.GetField("accuracy", flag);
            app.RegisterCLRFieldGetter(field, get_accuracy_3);
            app.RegisterCLRFieldSetter(field, set_accuracy_3);


        }



        /// <summary>
        /// Returns the stored string reference unchanged, null included.
        /// </summary>
        static object get_total_score_0(ref object o)
        {
            return ((ClassTaskReportVO_tatal)o).total_score;
        }
        static void set_total_score_0(ref object o, object v)
        {
            ((ClassTaskReportVO_tatal)o).total_score = (System.String)v;
        }
        static object get_count_1(ref object o)
        {
            return ((ClassTaskReportVO_tatal)o).count;
        }
        /// <summary>
        /// count must arrive as a boxed Int32. A boxed short 3 fails the unbox even though the
        /// number fits, and a null v fails as well.
        /// </summary>
        static void set_count_1(ref object o, object v)
        {
            ((ClassTaskReportVO_tatal)o).count = (System.Int32)v;
        }
        static object get_score_2(ref object o)
        {
            return ((ClassTaskReportVO_tatal)o).score;
        }
        static void set_score_2(ref object o, object v)
        {
            ((ClassTaskReportVO_tatal)o).score = (System.Int32)v;
        }
        static object get_accuracy_3(ref object o)
        {
            return ((ClassTaskReportVO_tatal)o).accuracy;
        }
        /// <summary>
        /// accuracy is typed as a string, so a boxed numeric value throws here instead of being
        /// converted.
        /// </summary>
        static void set_accuracy_3(ref object o, object v)
        {
            ((ClassTaskReportVO_tatal)o).accuracy = (System.String)v;
        }
    }
}
