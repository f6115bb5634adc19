/*
 * Gives ILRuntime's interpreter direct getter and setter delegates for the list and date fields of
 * HistoryTaskVO. Register does this the same way as the other bindings: it looks each field up by
 * name, then registers both accessors against it.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe class HistoryTaskVO_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            FieldInfo field;
            Type type = typeof(global::HistoryTaskVO);

            field = type.GetField("list", flag);
            app.RegisterCLRFieldGetter(field, get_list_0);
            app.RegisterCLRFieldSetter(field, set_list_0);
            field = type.GetField("date", flag);
            app.RegisterCLRFieldGetter(field, get_date_1);
            app.RegisterCLRFieldSetter(field, set_date_1);


        }



        static object get_list_0(ref object o)
        {
            return ((global::HistoryTaskVO)o).list;
        }

        /// <summary>
        /// The List is stored by reference, so the caller and the object share it afterwards. A
        /// List of any element type other than MyHomeworkVO fails the cast.
        /// </summary>
        static void set_list_0(ref object o, object v)
        {
            ((global::HistoryTaskVO)o).list = (System.Collections.Generic.List<global::MyHomeworkVO>)v;
        }

        static object get_date_1(ref object o)
        {
            return ((global::HistoryTaskVO)o).date;
        }

        static void set_date_1(ref object o, object v)
        {
            ((global::HistoryTaskVO)o).date = (System.String)v;
        }


    }
}
