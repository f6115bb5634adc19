/*
 * Lets interpreted ILRuntime script code read and assign five public fields of SingInPanel: two
 * buttons, a list of SingInDayControl items, a sprite array and a Transform. Register looks each
 * one up by name on SingInPanel and registers a static getter and setter pair. Every accessor
 * casts the boxed target to SingInPanel and touches one field.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using UnityEngine;
namespace ILRuntime.Runtime.Generated
{
    unsafe class SingInPanel_Binding
    {
        /// <summary>
        /// Field names are matched case-sensitively among public fields declared on SingInPanel
        /// itself, so inherited fields are not found.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            Type type = typeof(global::SingInPanel);
            FieldInfo field;
            field = type.GetField("btnSingIn", flag);
            app.RegisterCLRFieldGetter(field, get_btnSingIn_0);
            app.RegisterCLRFieldSetter(field, set_btnSingIn_0);
            field = type.GetField("btnBack", flag);
            app.RegisterCLRFieldGetter(field, get_btnBack_1);
            app.RegisterCLRFieldSetter(field, set_btnBack_1);
            field = type.GetField("togDayList", flag);
            app.RegisterCLRFieldGetter(field, get_togDayList_2);
            app.RegisterCLRFieldSetter(field, set_togDayList_2);
            field = type.GetField("sprites", flag);
            app.RegisterCLRFieldGetter(field, get_sprites_3);
            app.RegisterCLRFieldSetter(field, set_sprites_3);
            field = type.GetField("SuccessHintPanel", flag);
            app.RegisterCLRFieldGetter(field, get_SuccessHintPanel_4);
            app.RegisterCLRFieldSetter(field, set_SuccessHintPanel_4);


        }



        static object get_btnSingIn_0(ref object o)
        {
            return ((global::SingInPanel)o).btnSingIn;
        }
        static void set_btnSingIn_0(ref object o, object v)
        {
            ((global::SingInPanel)o).btnSingIn = (UnityEngine.UI.Button)v;
        }
        static object get_btnBack_1(ref object o)
        {
            return ((global::SingInPanel)o).btnBack;
        }
        static void set_btnBack_1(ref object o, object v)
        {
            ((global::SingInPanel)o).btnBack = (UnityEngine.UI.Button)v;
        }
        /// <summary>
        /// Returns the list itself, so items that script code adds or removes change the panel's
        /// list.
        /// </summary>
        static object get_togDayList_2(ref object o)
        {
            return ((global::SingInPanel)o).togDayList;
        }
        /// <summary>
        /// Only an exact List&lt;SingInDayControl&gt; passes the cast, because generic lists are
        /// invariant. A null v clears the field.
        /// </summary>
        static void set_togDayList_2(ref object o, object v)
        {
            ((global::SingInPanel)o).togDayList = (System.Collections.Generic.List<SingInDayControl>)v;
        }
        static object get_sprites_3(ref object o)
        {
            return ((global::SingInPanel)o).sprites;
        }
        static void set_sprites_3(ref object o, object v)
        {
            ((global::SingInPanel)o).sprites = (UnityEngine.Sprite[])v;
        }
        static object get_SuccessHintPanel_4(ref object o)
        {
            return ((global::SingInPanel)o).SuccessHintPanel;
        }
        /// <summary>
        /// SuccessHintPanel is typed as Transform, so a RectTransform is accepted as a subclass.
        /// Other components throw InvalidCastException.
        /// </summary>
        static void set_SuccessHintPanel_4(ref object o, object v)
        {
            ((global::SingInPanel)o).SuccessHintPanel = (UnityEngine.Transform)v;
        }
    }
}
