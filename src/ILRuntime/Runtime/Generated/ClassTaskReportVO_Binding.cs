/*
 * Registers getter and setter delegates for five fields of ClassTaskReportVO, so interpreted code
 * can read and write them without a reflection call on each access. Register fetches each
 * FieldInfo once by name and pairs it with the static accessors below. Each accessor casts the
 * boxed instance, and the incoming value, to its declared type.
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
    unsafe class ClassTaskReportVO_Binding
    {
        /// <summary>
        /// These are the same lookup flags as in the other bindings. A field with another name, or
        /// one inherited from a base type, is not found, and GetField yields null.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;

            FieldInfo field;
            Type type = typeof(ClassTaskReportVO);

            field = type.GetField("tatal_analysis", flag);
            app.RegisterCLRFieldGetter(field, get_tatal_analysis_0);
            app.RegisterCLRFieldSetter(field, set_tatal_analysis_0);
            field = type.GetField("knowledge_analysis", flag);
            app.RegisterCLRFieldGetter(field, get_knowledge_analysis_1);
            app.RegisterCLRFieldSetter(field, set_knowledge_analysis_1);
            field = type.GetField("list", flag);
            app.RegisterCLRFieldGetter(field, get_list_2);
            app.RegisterCLRFieldSetter(field, set_list_2);
            field = type.GetField("img_url", flag);
            app.RegisterCLRFieldGetter(field, get_img_url_3);
            app.RegisterCLRFieldSetter(field, set_img_url_3);
            field = type.GetField("math_url", flag);
            app.RegisterCLRFieldGetter(field, get_math_url_4);
            app.RegisterCLRFieldSetter(field, set_math_url_4);


        }



        static object get_tatal_analysis_0(ref object o)
        {
            return ((ClassTaskReportVO)o).tatal_analysis;
        }
        /// <summary>
        /// The value must be a ClassTaskReportVO_tatal or null. Only the reference is stored, so
        /// the instance and the caller that passed v share one object.
        /// </summary>
        static void set_tatal_analysis_0(ref object o, object v)
        {
            ((ClassTaskReportVO)o).tatal_analysis = (ClassTaskReportVO_tatal)v;
        }
        static object get_knowledge_analysis_1(ref object o)
        {
            return ((ClassTaskReportVO)o).knowledge_analysis;
        }
        /// <summary>
        /// The cast checks the exact closed generic type. A List of any other element type throws
        /// InvalidCastException, even a list whose items are all ClassTaskReportVO_knowledge_P.
        /// </summary>
        static void set_knowledge_analysis_1(ref object o, object v)
        {
            ((ClassTaskReportVO)o).knowledge_analysis = (System.Collections.Generic.List<ClassTaskReportVO_knowledge_P>)v;
        }
        static object get_list_2(ref object o)
        {
            return ((ClassTaskReportVO)o).list;
        }
        static void set_list_2(ref object o, object v)
        {
            ((ClassTaskReportVO)o).list = (System.Collections.Generic.List<TopicVO>)v;
        }
        static object get_img_url_3(ref object o)
        {
            return ((ClassTaskReportVO)o).img_url;
        }
        /// <summary>
        /// img_url and math_url take strings; null is accepted and stored as it is.
        /// </summary>
        static void set_img_url_3(ref object o, object v)
        {
            ((ClassTaskReportVO)o).img_url = (System.String)v;
        }
        static object get_math_url_4(ref object o)
        {
            return ((ClassTaskReportVO)o).math_url;
        }
        static void set_math_url_4(ref object o, object v)
        {
            ((ClassTaskReportVO)o).math_url = (System.String)v;
        }
    }
}
