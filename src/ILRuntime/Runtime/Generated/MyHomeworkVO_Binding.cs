/*
 * Lets interpreted scripts read and write five public fields of MyHomeworkVO through direct
 * accessor delegates instead of reflection. Register finds each field by name and pairs it with
 * one getter and one setter. Each accessor casts the object passed by reference to MyHomeworkVO
 * and touches a single field.
 */
using System;
using System.Reflection;

using ILRuntime.Runtime.Enviorment;

namespace ILRuntime.Runtime.Generated
{
    unsafe class MyHomeworkVO_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly means a field inherited from a base class is not found, and GetField
            // then returns null for it.
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance;
            FieldInfo field;
            Type type = typeof(MyHomeworkVO);

            field = type.GetField("id", flag);
            app.RegisterCLRFieldGetter(field, get_id_0);
            app.RegisterCLRFieldSetter(field, set_id_0);
            field = type.GetField("paper_name", flag);
            app.RegisterCLRFieldGetter(field, get_paper_name_1);
            app.RegisterCLRFieldSetter(field, set_paper_name_1);
            field = type.GetField("teacher_name", flag);
            app.RegisterCLRFieldGetter(field, get_teacher_name_2);
            app.RegisterCLRFieldSetter(field, set_teacher_name_2);
            field = type.GetField("end_time", flag);
            app.RegisterCLRFieldGetter(field, get_end_time_3);
            app.RegisterCLRFieldSetter(field, set_end_time_3);
            field = type.GetField("subject_id", flag);
            app.RegisterCLRFieldGetter(field, get_subject_id_4);
            app.RegisterCLRFieldSetter(field, set_subject_id_4);


        }



        /// <summary>
        /// Returning the Int32 field as object boxes it, so the caller gets a copy, and changing
        /// that copy leaves the field unchanged.
        /// </summary>
        static object get_id_0(ref object o)
        {
            return ((MyHomeworkVO)o).id;
        }
        /// <summary>
        /// Assigning through a cast of o compiles only because MyHomeworkVO is a class. v must be a
        /// boxed Int32: a boxed long throws InvalidCastException, and null throws
        /// NullReferenceException.
        /// </summary>
        static void set_id_0(ref object o, object v)
        {
            ((MyHomeworkVO)o).id = (System.Int32)v;
        }
        static object get_paper_name_1(ref object o)
        {
            return ((MyHomeworkVO)o).paper_name;
        }
        /// <summary>
        /// The string cast is a reference conversion, so a null v stores null and any non-string v
        /// throws InvalidCastException.
        /// </summary>
        static void set_paper_name_1(ref object o, object v)
        {
            ((MyHomeworkVO)o).paper_name = (System.String)v;
        }
        static object get_teacher_name_2(ref object o)
        {
            return ((MyHomeworkVO)o).teacher_name;
        }
        static void set_teacher_name_2(ref object o, object v)
        {
            ((MyHomeworkVO)o).teacher_name = (System.String)v;
        }
        static object get_end_time_3(ref object o)
        {
            return ((MyHomeworkVO)o).end_time;
        }
        /// <summary>
        /// end_time is held as a plain string, and this setter stores whatever text it receives
        /// without parsing it.
        /// </summary>
        static void set_end_time_3(ref object o, object v)
        {
            ((MyHomeworkVO)o).end_time = (System.String)v;
        }
        static object get_subject_id_4(ref object o)
        {
            return ((MyHomeworkVO)o).subject_id;
        }
        /// <summary>
        /// The same unboxing rule as set_id_0 applies: v must hold exactly an Int32.
        /// </summary>
        static void set_subject_id_4(ref object o, object v)
        {
            ((MyHomeworkVO)o).subject_id = (System.Int32)v;
        }
    }
}
