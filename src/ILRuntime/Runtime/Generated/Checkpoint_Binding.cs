/*
 * Registers a getter and a setter for Checkpoint's isAssignment field, so interpreted code reads
 * and writes it through these delegates instead of through reflection.
 */
using AppInterface;
using ILruntimeTool;
using UnityEngine;
using System;
using System.Reflection;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Runtime.Generated;
namespace ILRuntime.Runtime.Generated
{
    class Checkpoint_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
            FieldInfo field;
            Type[] args;
            Type type = typeof(Checkpoint);

            field = type.GetField("isAssignment", flag);
            app.RegisterCLRFieldGetter(field, get_isAssignment_0);
            app.RegisterCLRFieldSetter(field, set_isAssignment_0);


        }



        /// <summary>
        /// The instance arrives boxed as object and is cast back to Checkpoint before the read.
        /// </summary>
        static object get_isAssignment_0(ref object o)
        {
            return ((Checkpoint)o).isAssignment;
        }
        /// <summary>
        /// The value is unboxed to bool; a null value or one of another type throws instead of
        /// being written.
        /// </summary>
        static void set_isAssignment_0(ref object o, object v)
        {
            ((Checkpoint)o).isAssignment = (System.Boolean)v;
        }
    }
}
