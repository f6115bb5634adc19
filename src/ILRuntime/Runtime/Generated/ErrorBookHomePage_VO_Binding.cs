/*
 * Gives interpreted code direct access to four public Int32 fields of ErrorBookHomePage_VO, namely
 * subject_id, status, analyze and count, by registering a getter and setter for each; no methods
 * are redirected.
 */
using System;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    unsafe class ErrorBookHomePage_VO_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            FieldInfo field;
            Type type = typeof(ErrorBookHomePage_VO);


            // GetField is case-sensitive here because the flags do not include IgnoreCase, so each
            // name must match the declared field exactly.
            field = type.GetField("subject_id", flag);
            app.RegisterCLRFieldGetter(field, get_subject_id_0);
            app.RegisterCLRFieldSetter(field, set_subject_id_0);
            field = type.GetField("status", flag);
            app.RegisterCLRFieldGetter(field, get_status_1);
            app.RegisterCLRFieldSetter(field, set_status_1);
            field = type.GetField("analyze", flag);
            app.RegisterCLRFieldGetter(field, get_analyze_2);
            app.RegisterCLRFieldSetter(field, set_analyze_2);
            field = type.GetField("count", flag);
            app.RegisterCLRFieldGetter(field, get_count_3);
            app.RegisterCLRFieldSetter(field, set_count_3);

        }



        /// <summary>
        /// Returning the Int32 as object boxes it, so the interpreter receives a copy of the value,
        /// not a reference to the field.
        /// </summary>
        static object get_subject_id_0(ref object o)
        {
            return ((ErrorBookHomePage_VO)o).subject_id;
        }
        /// <summary>
        /// Unboxing requires a boxed Int32 exactly. A null v throws NullReferenceException and a
        /// boxed long or short throws InvalidCastException, leaving the field unchanged.
        /// </summary>
        static void set_subject_id_0(ref object o, object v)
        {
            ((ErrorBookHomePage_VO)o).subject_id = (System.Int32)v;
        }
        static object get_status_1(ref object o)
        {
            return ((ErrorBookHomePage_VO)o).status;
        }
        static void set_status_1(ref object o, object v)
        {
            ((ErrorBookHomePage_VO)o).status = (System.Int32)v;
        }
        static object get_analyze_2(ref object o)
        {
            return ((ErrorBookHomePage_VO)o).analyze;
        }
        static void set_analyze_2(ref object o, object v)
        {
            ((ErrorBookHomePage_VO)o).analyze = (System.Int32)v;
        }
        /// <summary>
        /// count follows the same box-on-get and unbox-on-set rules as the other three fields.
        /// </summary>
        static object get_count_3(ref object o)
        {
            return ((ErrorBookHomePage_VO)o).count;
        }
        static void set_count_3(ref object o, object v)
        {
            ((ErrorBookHomePage_VO)o).count = (System.Int32)v;
        }

    }
}
