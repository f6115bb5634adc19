/*
 * Registers a getter and setter for the clickAction field of PatternItem_Interface with an
 * ILRuntime AppDomain, which lets interpreted code read or replace that delegate without
 * reflection.
 */
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using System;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    unsafe class PatternItem_Interface_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;

            FieldInfo field;
            Type type_of_this_type = typeof(PatternItem_Interface);
            field = type_of_this_type.GetField("clickAction", flag);
            app.RegisterCLRFieldGetter(field, get_clickAction_0);
            app.RegisterCLRFieldSetter(field, set_clickAction_0);

        }


        static object get_clickAction_0(ref object o)
        {
            return ((PatternItem_Interface)o).clickAction;
        }
        /// <summary>
        /// Assignment replaces the whole delegate rather than adding to it, so any handlers
        /// previously stored in clickAction are dropped. A null v clears the field, and a delegate
        /// of another type, such as Action&lt;int&gt;, fails the cast.
        /// </summary>
        static void set_clickAction_0(ref object o, object v)
        {
            ((PatternItem_Interface)o).clickAction = (System.Action)v;
        }
    }
}
