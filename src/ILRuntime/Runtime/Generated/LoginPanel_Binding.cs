/*
 * Exposes seven public fields of LoginPanel to ILRuntime through direct getter and setter
 * delegates. Going by the setter casts, these are four buttons, a version text, and the phone and
 * password input fields. Register looks up each field by name and registers its accessor pair with
 * the AppDomain. The accessors then cast the target to LoginPanel and the value to the field's
 * UnityEngine.UI type.
 */
using System;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe class LoginPanel_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits the lookup to fields declared on LoginPanel itself, so GetField
            // returns null for a field inherited from a base class.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            FieldInfo field;
            Type type = typeof(global::LoginPanel);

            // Seven blocks follow, indexed 0 to 6. Each name string must match its field exactly,
            // because the lookup is case-sensitive without IgnoreCase.
            field = type.GetField("btnBack_B", flag);
            app.RegisterCLRFieldGetter(field, get_btnBack_B_0);
            app.RegisterCLRFieldSetter(field, set_btnBack_B_0);
            field = type.GetField("btnLogin", flag);
            app.RegisterCLRFieldGetter(field, get_btnLogin_1);
            app.RegisterCLRFieldSetter(field, set_btnLogin_1);
            // forgetPass is the only button field without the btn prefix; its setter still casts
            // to UnityEngine.UI.Button.
            field = type.GetField("forgetPass", flag);
            app.RegisterCLRFieldGetter(field, get_forgetPass_2);
            app.RegisterCLRFieldSetter(field, set_forgetPass_2);
            field = type.GetField("btnRegister", flag);
            app.RegisterCLRFieldGetter(field, get_btnRegister_3);
            app.RegisterCLRFieldSetter(field, set_btnRegister_3);
            field = type.GetField("txtVersion", flag);
            app.RegisterCLRFieldGetter(field, get_txtVersion_4);
            app.RegisterCLRFieldSetter(field, set_txtVersion_4);
            field = type.GetField("inputPhone", flag);
            app.RegisterCLRFieldGetter(field, get_inputPhone_5);
            app.RegisterCLRFieldSetter(field, set_inputPhone_5);
            field = type.GetField("inputPass", flag);
            app.RegisterCLRFieldGetter(field, get_inputPass_6);
            app.RegisterCLRFieldSetter(field, set_inputPass_6);


        }

        /// <summary>
        /// o must be a LoginPanel: any other type throws InvalidCastException, and a null o throws
        /// NullReferenceException on the field read.
        /// </summary>
        static object get_btnBack_B_0(ref object o)
        {
            return ((global::LoginPanel)o).btnBack_B;
        }
        /// <summary>
        /// A null v clears btnBack_B; a non-null value that is not a Button throws
        /// InvalidCastException and leaves the field unchanged.
        /// </summary>
        static void set_btnBack_B_0(ref object o, object v)
        {
            ((global::LoginPanel)o).btnBack_B = (UnityEngine.UI.Button)v;
        }
        static object get_btnLogin_1(ref object o)
        {
            return ((global::LoginPanel)o).btnLogin;
        }
        static void set_btnLogin_1(ref object o, object v)
        {
            ((global::LoginPanel)o).btnLogin = (UnityEngine.UI.Button)v;
        }
        static object get_forgetPass_2(ref object o)
        {
            return ((global::LoginPanel)o).forgetPass;
        }
        static void set_forgetPass_2(ref object o, object v)
        {
            ((global::LoginPanel)o).forgetPass = (UnityEngine.UI.Button)v;
        }
        static object get_btnRegister_3(ref object o)
        {
            return ((global::LoginPanel)o).btnRegister;
        }
        static void set_btnRegister_3(ref object o, object v)
        {
            ((global::LoginPanel)o).btnRegister = (UnityEngine.UI.Button)v;
        }
        static object get_txtVersion_4(ref object o)
        {
            return ((global::LoginPanel)o).txtVersion;
        }
        /// <summary>
        /// txtVersion is the only Text field in this binding and is set through a
        /// UnityEngine.UI.Text cast.
        /// </summary>
        static void set_txtVersion_4(ref object o, object v)
        {
            ((global::LoginPanel)o).txtVersion = (UnityEngine.UI.Text)v;
        }
        static object get_inputPhone_5(ref object o)
        {
            return ((global::LoginPanel)o).inputPhone;
        }
        /// <summary>
        /// inputPhone and inputPass at index 6 use the same InputField cast, so either setter
        /// rejects a Text or Button value with InvalidCastException.
        /// </summary>
        static void set_inputPhone_5(ref object o, object v)
        {
            ((global::LoginPanel)o).inputPhone = (UnityEngine.UI.InputField)v;
        }
        static object get_inputPass_6(ref object o)
        {
            return ((global::LoginPanel)o).inputPass;
        }
        static void set_inputPass_6(ref object o, object v)
        {
            ((global::LoginPanel)o).inputPass = (UnityEngine.UI.InputField)v;
        }

    }
}
