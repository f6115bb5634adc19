/*
 * Registers typed getters and setters for four fields of TeacherVO so interpreted code can reach
 * them through the AppDomain. Three are strings and one is an int. Each setter casts the boxed
 * value straight to the field's type.
 */
using Adapter;
using System;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using UnityEngine;

namespace ILRuntime.Runtime.Generated
{
    unsafe class TeacherVO_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly means only fields declared directly on TeacherVO are found by these
            // lookups.
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            FieldInfo field;
            Type[] args;
            Type type = typeof(TeacherVO);
            field = type.GetField("teacher_icon", flag);
            app.RegisterCLRFieldGetter(field, get_teacher_icon_0);
            app.RegisterCLRFieldSetter(field, set_teacher_icon_0);
            field = type.GetField("teacher_name", flag);
            app.RegisterCLRFieldGetter(field, get_teacher_name_1);
            app.RegisterCLRFieldSetter(field, set_teacher_name_1);
            field = type.GetField("subject", flag);
            app.RegisterCLRFieldGetter(field, get_subject_2);
            app.RegisterCLRFieldSetter(field, set_subject_2);
            field = type.GetField("teacher_id", flag);
            app.RegisterCLRFieldGetter(field, get_teacher_id_3);
            app.RegisterCLRFieldSetter(field, set_teacher_id_3);

        }


        static object get_teacher_icon_0(ref object o)
        {
            return ((TeacherVO)o).teacher_icon;
        }
        /// <summary>
        /// The string setters accept null and store it.
        /// </summary>
        static void set_teacher_icon_0(ref object o, object v)
        {
            ((TeacherVO)o).teacher_icon = (System.String)v;
        }
        static object get_teacher_name_1(ref object o)
        {
            return ((TeacherVO)o).teacher_name;
        }
        static void set_teacher_name_1(ref object o, object v)
        {
            ((TeacherVO)o).teacher_name = (System.String)v;
        }
        static object get_subject_2(ref object o)
        {
            return ((TeacherVO)o).subject;
        }
        static void set_subject_2(ref object o, object v)
        {
            ((TeacherVO)o).subject = (System.String)v;
        }
        static object get_teacher_id_3(ref object o)
        {
            return ((TeacherVO)o).teacher_id;
        }
        /// <summary>
        /// teacher_id is an int, so v arrives boxed and this is an unboxing cast. It needs a boxed
        /// Int32 exactly. A boxed long throws InvalidCastException rather than converting, and a
        /// null v throws NullReferenceException.
        /// </summary>
        static void set_teacher_id_3(ref object o, object v)
        {
            ((TeacherVO)o).teacher_id = (System.Int32)v;
        }


    }
}
