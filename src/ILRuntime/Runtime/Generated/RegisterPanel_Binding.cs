/*
 * Gives interpreted ILRuntime code direct access to fifteen public fields of RegisterPanel. They
 * are a mix of buttons, input fields, a toggle, a text, a sprite array, a list of GameObjects, a
 * GameObject and a Transform. Register is the only entry point and must run on the AppDomain
 * before scripts use these fields. For each field it registers one getter and one setter delegate,
 * keyed by the FieldInfo found under that field's name. Every accessor casts its object argument
 * to RegisterPanel first, so passing any other instance throws InvalidCastException.
 */
using System;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using System.Collections.Generic;
using System.Reflection;
namespace ILRuntime.Runtime.Generated
{
    unsafe class RegisterPanel_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // Public combined with both Instance and Static lets GetField find a public field
            // whether or not it is static. DeclaredOnly excludes fields inherited from
            // RegisterPanel's base classes.
            BindingFlags flag = System.Reflection.BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            FieldInfo field;
            Type[] args;
            Type type = typeof(RegisterPanel);

            // The lookup string must match the field name exactly, including case. Renaming a
            // field on RegisterPanel means updating this string as well as the accessor bodies
            // below.
            field = type.GetField("StarsList", flag);
            app.RegisterCLRFieldGetter(field, get_StarsList_0);
            app.RegisterCLRFieldSetter(field, set_StarsList_0);
            field = type.GetField("btnAgreement", flag);
            app.RegisterCLRFieldGetter(field, get_btnAgreement_1);
            app.RegisterCLRFieldSetter(field, set_btnAgreement_1);
            field = type.GetField("btnBack", flag);
            app.RegisterCLRFieldGetter(field, get_btnBack_2);
            app.RegisterCLRFieldSetter(field, set_btnBack_2);
            // brnNextGetCode is looked up under exactly that spelling, the same identifier its
            // accessors read and write.
            field = type.GetField("brnNextGetCode", flag);
            app.RegisterCLRFieldGetter(field, get_brnNextGetCode_3);
            app.RegisterCLRFieldSetter(field, set_brnNextGetCode_3);
            field = type.GetField("btnSetPassword", flag);
            app.RegisterCLRFieldGetter(field, get_btnSetPassword_4);
            app.RegisterCLRFieldSetter(field, set_btnSetPassword_4);
            field = type.GetField("btnAgainGetCode", flag);
            app.RegisterCLRFieldGetter(field, get_btnAgainGetCode_5);
            app.RegisterCLRFieldSetter(field, set_btnAgainGetCode_5);
            // The sprites getter hands out the array reference itself. Element writes made by
            // scripts therefore change RegisterPanel's own array.
            field = type.GetField("sprites", flag);
            app.RegisterCLRFieldGetter(field, get_sprites_6);
            app.RegisterCLRFieldSetter(field, set_sprites_6);
            field = type.GetField("registerTwo", flag);
            app.RegisterCLRFieldGetter(field, get_registerTwo_7);
            app.RegisterCLRFieldSetter(field, set_registerTwo_7);
            field = type.GetField("AgreementPanel", flag);
            app.RegisterCLRFieldGetter(field, get_AgreementPanel_8);
            app.RegisterCLRFieldSetter(field, set_AgreementPanel_8);
            field = type.GetField("txtTime", flag);
            app.RegisterCLRFieldGetter(field, get_txtTime_9);
            app.RegisterCLRFieldSetter(field, set_txtTime_9);
            field = type.GetField("inputAgainPass", flag);
            app.RegisterCLRFieldGetter(field, get_inputAgainPass_10);
            app.RegisterCLRFieldSetter(field, set_inputAgainPass_10);
            field = type.GetField("inputPass", flag);
            app.RegisterCLRFieldGetter(field, get_inputPass_11);
            app.RegisterCLRFieldSetter(field, set_inputPass_11);
            field = type.GetField("inputCode", flag);
            app.RegisterCLRFieldGetter(field, get_inputCode_12);
            app.RegisterCLRFieldSetter(field, set_inputCode_12);
            field = type.GetField("togAgreement", flag);
            app.RegisterCLRFieldGetter(field, get_togAgreement_13);
            app.RegisterCLRFieldSetter(field, set_togAgreement_13);
            field = type.GetField("inputPhone", flag);
            app.RegisterCLRFieldGetter(field, get_inputPhone_14);
            app.RegisterCLRFieldSetter(field, set_inputPhone_14);


        }


        /// <summary>
        /// Returns the list object held by the panel rather than a copy. Add or Remove calls made
        /// through it are seen by RegisterPanel.
        /// </summary>
        static object get_StarsList_0(ref object o)
        {
            return ((RegisterPanel)o).StarsList;
        }
        /// <summary>
        /// The cast needs a List&lt;GameObject&gt; or a subclass of it. A list of another element
        /// type throws InvalidCastException, and null is stored as is.
        /// </summary>
        static void set_StarsList_0(ref object o, object v)
        {
            ((RegisterPanel)o).StarsList = (System.Collections.Generic.List<UnityEngine.GameObject>)v;
        }
        static object get_btnAgreement_1(ref object o)
        {
            return ((RegisterPanel)o).btnAgreement;
        }
        static void set_btnAgreement_1(ref object o, object v)
        {
            ((RegisterPanel)o).btnAgreement = (UnityEngine.UI.Button)v;
        }
        static object get_btnBack_2(ref object o)
        {
            return ((RegisterPanel)o).btnBack;
        }
        static void set_btnBack_2(ref object o, object v)
        {
            ((RegisterPanel)o).btnBack = (UnityEngine.UI.Button)v;
        }
        static object get_brnNextGetCode_3(ref object o)
        {
            return ((RegisterPanel)o).brnNextGetCode;
        }
        static void set_brnNextGetCode_3(ref object o, object v)
        {
            ((RegisterPanel)o).brnNextGetCode = (UnityEngine.UI.Button)v;
        }
        static object get_btnSetPassword_4(ref object o)
        {
            return ((RegisterPanel)o).btnSetPassword;
        }
        static void set_btnSetPassword_4(ref object o, object v)
        {
            ((RegisterPanel)o).btnSetPassword = (UnityEngine.UI.Button)v;
        }
        static object get_btnAgainGetCode_5(ref object o)
        {
            return ((RegisterPanel)o).btnAgainGetCode;
        }
        static void set_btnAgainGetCode_5(ref object o, object v)
        {
            ((RegisterPanel)o).btnAgainGetCode = (UnityEngine.UI.Button)v;
        }
        static object get_sprites_6(ref object o)
        {
            return ((RegisterPanel)o).sprites;
        }
        /// <summary>
        /// v must be a Sprite[] or null. A List&lt;Sprite&gt;, or an object[] that merely holds
        /// sprites, fails the cast.
        /// </summary>
        static void set_sprites_6(ref object o, object v)
        {
            ((RegisterPanel)o).sprites = (UnityEngine.Sprite[])v;
        }
        static object get_registerTwo_7(ref object o)
        {
            return ((RegisterPanel)o).registerTwo;
        }
        /// <summary>
        /// Replacing registerTwo only swaps the reference. Neither the old nor the new GameObject
        /// is activated or deactivated here.
        /// </summary>
        static void set_registerTwo_7(ref object o, object v)
        {
            ((RegisterPanel)o).registerTwo = (UnityEngine.GameObject)v;
        }
        static object get_AgreementPanel_8(ref object o)
        {
            return ((RegisterPanel)o).AgreementPanel;
        }
        /// <summary>
        /// AgreementPanel is typed Transform, so a GameObject value fails this cast; scripts must
        /// pass its transform component.
        /// </summary>
        static void set_AgreementPanel_8(ref object o, object v)
        {
            ((RegisterPanel)o).AgreementPanel = (UnityEngine.Transform)v;
        }
        static object get_txtTime_9(ref object o)
        {
            return ((RegisterPanel)o).txtTime;
        }
        static void set_txtTime_9(ref object o, object v)
        {
            ((RegisterPanel)o).txtTime = (UnityEngine.UI.Text)v;
        }
        static object get_inputAgainPass_10(ref object o)
        {
            return ((RegisterPanel)o).inputAgainPass;
        }
        /// <summary>
        /// The four InputField setters share this cast, and each accepts only an InputField or
        /// null.
        /// </summary>
        static void set_inputAgainPass_10(ref object o, object v)
        {
            ((RegisterPanel)o).inputAgainPass = (UnityEngine.UI.InputField)v;
        }
        static object get_inputPass_11(ref object o)
        {
            return ((RegisterPanel)o).inputPass;
        }
        static void set_inputPass_11(ref object o, object v)
        {
            ((RegisterPanel)o).inputPass = (UnityEngine.UI.InputField)v;
        }
        static object get_inputCode_12(ref object o)
        {
            return ((RegisterPanel)o).inputCode;
        }
        static void set_inputCode_12(ref object o, object v)
        {
            ((RegisterPanel)o).inputCode = (UnityEngine.UI.InputField)v;
        }
        static object get_togAgreement_13(ref object o)
        {
            return ((RegisterPanel)o).togAgreement;
        }
        /// <summary>
        /// A Toggle is required here. A Button or InputField throws even though all of them are UI
        /// components.
        /// </summary>
        static void set_togAgreement_13(ref object o, object v)
        {
            ((RegisterPanel)o).togAgreement = (UnityEngine.UI.Toggle)v;
        }
        static object get_inputPhone_14(ref object o)
        {
            return ((RegisterPanel)o).inputPhone;
        }
        /// <summary>
        /// Setting inputPhone stores the component reference only; the phone text it holds is
        /// neither read nor changed by this setter.
        /// </summary>
        static void set_inputPhone_14(ref object o, object v)
        {
            ((RegisterPanel)o).inputPhone = (UnityEngine.UI.InputField)v;
        }


    }
}
