/*
 * Lets interpreted ILRuntime script code read and assign the public fields of RtrievePassPanel:
 * three buttons, one sprite array and three input fields. Register finds each field by name and
 * pairs it with a static getter and setter on the given AppDomain. Every accessor casts the boxed
 * target to RtrievePassPanel and works on that one field.
 */
using System;
using System.Reflection;
using ILRuntime.CLR.Method;
using UnityEngine;
namespace ILRuntime.Runtime.Generated
{
    unsafe class RtrievePassPanel_Binding
    {
        /// <summary>
        /// Each field string is matched case-sensitively against fields declared on
        /// RtrievePassPanel itself. A renamed field makes GetField return null for that entry.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // Public together with Instance and Static finds public fields whether or not they are
            // static. DeclaredOnly excludes inherited fields.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            Type type = typeof(global::RtrievePassPanel);
            FieldInfo field;
            field = type.GetField("btnAgainGetCode", flag);
            app.RegisterCLRFieldGetter(field, get_btnAgainGetCode_0);
            app.RegisterCLRFieldSetter(field, set_btnAgainGetCode_0);
            field = type.GetField("btnSubmissionCode", flag);
            app.RegisterCLRFieldGetter(field, get_btnSubmissionCode_1);
            app.RegisterCLRFieldSetter(field, set_btnSubmissionCode_1);
            field = type.GetField("btnBack", flag);
            app.RegisterCLRFieldGetter(field, get_btnBack_2);
            app.RegisterCLRFieldSetter(field, set_btnBack_2);
            field = type.GetField("sprites", flag);
            app.RegisterCLRFieldGetter(field, get_sprites_3);
            app.RegisterCLRFieldSetter(field, set_sprites_3);
            field = type.GetField("inputPhone", flag);
            app.RegisterCLRFieldGetter(field, get_inputPhone_4);
            app.RegisterCLRFieldSetter(field, set_inputPhone_4);
            field = type.GetField("inputCode", flag);
            app.RegisterCLRFieldGetter(field, get_inputCode_5);
            app.RegisterCLRFieldSetter(field, set_inputCode_5);
            field = type.GetField("inputPass", flag);
            app.RegisterCLRFieldGetter(field, get_inputPass_6);
            app.RegisterCLRFieldSetter(field, set_inputPass_6);


        }



        /// <summary>
        /// The ref parameter is only read. A target that is not an RtrievePassPanel makes the cast
        /// throw InvalidCastException.
        /// </summary>
        static object get_btnAgainGetCode_0(ref object o)
        {
            return ((global::RtrievePassPanel)o).btnAgainGetCode;
        }
        static void set_btnAgainGetCode_0(ref object o, object v)
        {
            ((global::RtrievePassPanel)o).btnAgainGetCode = (UnityEngine.UI.Button)v;
        }
        static object get_btnSubmissionCode_1(ref object o)
        {
            return ((global::RtrievePassPanel)o).btnSubmissionCode;
        }
        static void set_btnSubmissionCode_1(ref object o, object v)
        {
            ((global::RtrievePassPanel)o).btnSubmissionCode = (UnityEngine.UI.Button)v;
        }
        static object get_btnBack_2(ref object o)
        {
            return ((global::RtrievePassPanel)o).btnBack;
        }
        static void set_btnBack_2(ref object o, object v)
        {
            ((global::RtrievePassPanel)o).btnBack = (UnityEngine.UI.Button)v;
        }
        static object get_sprites_3(ref object o)
        {
            return ((global::RtrievePassPanel)o).sprites;
        }
        /// <summary>
        /// The assigned array is stored by reference, so later changes made to it through script
        /// code show up in the panel's field.
        /// </summary>
        static void set_sprites_3(ref object o, object v)
        {
            ((global::RtrievePassPanel)o).sprites = (UnityEngine.Sprite[])v;
        }
        static object get_inputPhone_4(ref object o)
        {
            return ((global::RtrievePassPanel)o).inputPhone;
        }
        /// <summary>
        /// A null v clears the input field reference. A component of any type other than InputField
        /// throws InvalidCastException before anything is stored.
        /// </summary>
        static void set_inputPhone_4(ref object o, object v)
        {
            ((global::RtrievePassPanel)o).inputPhone = (UnityEngine.UI.InputField)v;
        }
        static object get_inputCode_5(ref object o)
        {
            return ((global::RtrievePassPanel)o).inputCode;
        }
        static void set_inputCode_5(ref object o, object v)
        {
            ((global::RtrievePassPanel)o).inputCode = (UnityEngine.UI.InputField)v;
        }
        static object get_inputPass_6(ref object o)
        {
            return ((global::RtrievePassPanel)o).inputPass;
        }
        static void set_inputPass_6(ref object o, object v)
        {
            ((global::RtrievePassPanel)o).inputPass = (UnityEngine.UI.InputField)v;
        }
    }
}
