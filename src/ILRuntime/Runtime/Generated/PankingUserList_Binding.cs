/*
 * Registers a getter and setter for the list field of PankingUserList with an ILRuntime AppDomain,
 * so interpreted code can reach it without reflection.
 */
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    unsafe class PankingUserList_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;

            FieldInfo field;
            Type type_of_this_type = typeof(PankingUserList);
            field = type_of_this_type.GetField("list", flag);
            app.RegisterCLRFieldGetter(field, get_list_0);
            app.RegisterCLRFieldSetter(field, set_list_0);

        }


        static object get_list_0(ref object o)
        {
            return ((PankingUserList)o).list;
        }
        /// <summary>
        /// Stores the list reference itself, so the caller and the object share one List
        /// afterwards. A List of any other element type fails the cast, and a null v clears the
        /// field.
        /// </summary>
        static void set_list_0(ref object o, object v)
        {
            ((PankingUserList)o).list = (System.Collections.Generic.List<PankingUserInfo>)v;
        }
    }
}
