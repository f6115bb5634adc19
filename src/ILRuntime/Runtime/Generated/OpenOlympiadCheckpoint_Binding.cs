/*
 * Registers getter and setter delegates for the Bangs and btnOpenCheckpoint fields of
 * OpenOlympiadCheckpoint with an ILRuntime AppDomain, so interpreted code can access them without
 * reflection. Register looks up each FieldInfo by its exact name and passes it in with its
 * accessor pair. Each accessor casts the instance and the value to their exact types.
 */
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using System;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    unsafe class OpenOlympiadCheckpoint_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;

            FieldInfo field;
            Type type_of_this_type = typeof(OpenOlympiadCheckpoint);
            // If Bangs is renamed in OpenOlympiadCheckpoint, this string must change too, or
            // GetField returns null.
            field = type_of_this_type.GetField("Bangs", flag);
            app.RegisterCLRFieldGetter(field, get_Bangs_0);
            app.RegisterCLRFieldSetter(field, set_Bangs_0);
            field = type_of_this_type.GetField("btnOpenCheckpoint", flag);
            app.RegisterCLRFieldGetter(field, get_btnOpenCheckpoint_1);
            app.RegisterCLRFieldSetter(field, set_btnOpenCheckpoint_1);

        }


        static object get_Bangs_0(ref object o)
        {
            return ((OpenOlympiadCheckpoint)o).Bangs;
        }
        /// <summary>
        /// Bangs takes a GameObject. A null v clears it, and any other type throws before the
        /// assignment.
        /// </summary>
        static void set_Bangs_0(ref object o, object v)
        {
            ((OpenOlympiadCheckpoint)o).Bangs = (UnityEngine.GameObject)v;
        }
        static object get_btnOpenCheckpoint_1(ref object o)
        {
            return ((OpenOlympiadCheckpoint)o).btnOpenCheckpoint;
        }
        static void set_btnOpenCheckpoint_1(ref object o, object v)
        {
            ((OpenOlympiadCheckpoint)o).btnOpenCheckpoint = (UnityEngine.UI.Button)v;
        }
    }
}
