/*
 * Lets the interpreter get and set five fields of ClassVO, four strings and one list of StudentVO,
 * through delegates registered on the AppDomain in Register. Each getter casts the instance to
 * ClassVO and returns the field. Each setter first casts the incoming object to the field's
 * declared type.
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
    unsafe class ClassVO_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;

            FieldInfo field;
            Type type = typeof(ClassVO);

            field = type.GetField("class_name", flag);
            app.RegisterCLRFieldGetter(field, get_class_name_0);
            app.RegisterCLRFieldSetter(field, set_class_name_0);
            field = type.GetField("remarks", flag);
            app.RegisterCLRFieldGetter(field, get_remarks_1);
            app.RegisterCLRFieldSetter(field, set_remarks_1);
            // start_time and end_time are plain strings. Their setters store whatever string
            // arrives without parsing it as a time.
            field = type.GetField("start_time", flag);
            app.RegisterCLRFieldGetter(field, get_start_time_2);
            app.RegisterCLRFieldSetter(field, set_start_time_2);
            field = type.GetField("end_time", flag);
            app.RegisterCLRFieldGetter(field, get_end_time_3);
            app.RegisterCLRFieldSetter(field, set_end_time_3);
            field = type.GetField("student_data", flag);
            app.RegisterCLRFieldGetter(field, get_student_data_4);
            app.RegisterCLRFieldSetter(field, set_student_data_4);


        }



        static object get_class_name_0(ref object o)
        {
            return ((ClassVO)o).class_name;
        }
        static void set_class_name_0(ref object o, object v)
        {
            ((ClassVO)o).class_name = (System.String)v;
        }
        static object get_remarks_1(ref object o)
        {
            return ((ClassVO)o).remarks;
        }
        static void set_remarks_1(ref object o, object v)
        {
            ((ClassVO)o).remarks = (System.String)v;
        }
        static object get_start_time_2(ref object o)
        {
            return ((ClassVO)o).start_time;
        }
        static void set_start_time_2(ref object o, object v)
        {
            ((ClassVO)o).start_time = (System.String)v;
        }
        static object get_end_time_3(ref object o)
        {
            return ((ClassVO)o).end_time;
        }
        static void set_end_time_3(ref object o, object v)
        {
            ((ClassVO)o).end_time = (System.String)v;
        }
        static object get_student_data_4(ref object o)
        {
            return ((ClassVO)o).student_data;
        }
        /// <summary>
        /// The list is stored by reference, not copied, so later changes made through the caller's
        /// list show through student_data. A List of any other element type throws
        /// InvalidCastException.
        /// </summary>
        static void set_student_data_4(ref object o, object v)
        {
            ((ClassVO)o).student_data = (System.Collections.Generic.List<StudentVO>)v;
        }
    }
}
