/*
 * Exposes five fields of ClassTaskReportVO_knowledge_P to the interpreter through registered
 * getter and setter delegates. Three fields are strings and two are Int32. Register binds each
 * pair to its FieldInfo, and each accessor casts the boxed instance before touching the field.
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
    unsafe class ClassTaskReportVO_knowledge_P_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;

            FieldInfo field;
            Type type = typeof(ClassTaskReportVO_knowledge_P);

            field = type.GetField("name", flag);
            app.RegisterCLRFieldGetter(field, get_name_0);
            app.RegisterCLRFieldSetter(field, set_name_0);
            field = type.GetField("total_score", flag);
            app.RegisterCLRFieldGetter(field, get_total_score_1);
            app.RegisterCLRFieldSetter(field, set_total_score_1);
            field = type.GetField("ratio", flag);
            app.RegisterCLRFieldGetter(field, get_ratio_2);
            app.RegisterCLRFieldSetter(field, set_ratio_2);
            field = type.GetField("score", flag);
            app.RegisterCLRFieldGetter(field, get_score_3);
            app.RegisterCLRFieldSetter(field, set_score_3);
            field = type.GetField("accuracy", flag);
            app.RegisterCLRFieldGetter(field, get_accuracy_4);
            app.RegisterCLRFieldSetter(field, set_accuracy_4);


        }



        static object get_name_0(ref object o)
        {
            return ((ClassTaskReportVO_knowledge_P)o).name;
        }
        static void set_name_0(ref object o, object v)
        {
            ((ClassTaskReportVO_knowledge_P)o).name = (System.String)v;
        }
        static object get_total_score_1(ref object o)
        {
            return ((ClassTaskReportVO_knowledge_P)o).total_score;
        }
        /// <summary>
        /// total_score is declared as a string here, unlike ratio and score. A boxed number passed
        /// in throws InvalidCastException rather than being formatted.
        /// </summary>
        static void set_total_score_1(ref object o, object v)
        {
            ((ClassTaskReportVO_knowledge_P)o).total_score = (System.String)v;
        }
        static object get_ratio_2(ref object o)
        {
            return ((ClassTaskReportVO_knowledge_P)o).ratio;
        }
        /// <summary>
        /// For the Int32 fields the cast is an unbox, which needs a boxed int exactly. A boxed 85
        /// is stored as 85, but a boxed long 85L or a boxed double 85.0 throws
        /// InvalidCastException, and a null v throws NullReferenceException.
        /// </summary>
        static void set_ratio_2(ref object o, object v)
        {
            ((ClassTaskReportVO_knowledge_P)o).ratio = (System.Int32)v;
        }
        /// <summary>
        /// Reading an Int32 field boxes it, so each call returns a new object holding the current
        /// value. Nothing done to that object changes score.
        /// </summary>
        static object get_score_3(ref object o)
        {
            return ((ClassTaskReportVO_knowledge_P)o).score;
        }
        static void set_score_3(ref object o, object v)
        {
            ((ClassTaskReportVO_knowledge_P)o).score = (System.Int32)v;
        }
        static object get_accuracy_4(ref object o)
        {
            return ((ClassTaskReportVO_knowledge_P)o).accuracy;
        }
        static void set_accuracy_4(ref object o, object v)
        {
            ((ClassTaskReportVO_knowledge_P)o).accuracy = (System.String)v;
        }
    }
}
