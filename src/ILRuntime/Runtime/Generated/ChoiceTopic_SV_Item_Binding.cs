/*
 * Gives interpreted code direct read and write access to two fields of ChoiceTopic_SV_Item,
 * linkImageTextTitle and togAnswerItems. It does this by registering one getter delegate and one
 * setter delegate for each field, which the interpreter uses in place of reflection.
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
    class ChoiceTopic_SV_Item_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
            FieldInfo field;
            Type[] args;
            Type type = typeof(ChoiceTopic_SV_Item);

            field = type.GetField("linkImageTextTitle", flag);
            app.RegisterCLRFieldGetter(field, get_linkImageTextTitle_0);
            app.RegisterCLRFieldSetter(field, set_linkImageTextTitle_0);
            field = type.GetField("togAnswerItems", flag);
            app.RegisterCLRFieldGetter(field, get_togAnswerItems_1);
            app.RegisterCLRFieldSetter(field, set_togAnswerItems_1);


        }



        /// <summary>
        /// The instance arrives boxed as object and is cast back to the component type; any other
        /// type throws InvalidCastException.
        /// </summary>
        static object get_linkImageTextTitle_0(ref object o)
        {
            return ((ChoiceTopic_SV_Item)o).linkImageTextTitle;
        }
        /// <summary>
        /// The value must be a TextAndGraphicManage or null, since the direct cast throws on
        /// anything else.
        /// </summary>
        static void set_linkImageTextTitle_0(ref object o, object v)
        {
            ((ChoiceTopic_SV_Item)o).linkImageTextTitle = (TextAndGraphicManage)v;
        }
        /// <summary>
        /// Returns the array reference itself, so element changes made by script code land in the
        /// component's own array.
        /// </summary>
        static object get_togAnswerItems_1(ref object o)
        {
            return ((ChoiceTopic_SV_Item)o).togAnswerItems;
        }
        /// <summary>
        /// Assigning replaces the whole array; null is accepted and clears the field.
        /// </summary>
        static void set_togAnswerItems_1(ref object o, object v)
        {
            ((ChoiceTopic_SV_Item)o).togAnswerItems = (UnityEngine.Transform[])v;
        }
    }
}
