/*
 * Exposes five UI component fields of the host class PayPanel_new to ILRuntime scripts through
 * getter and setter delegates, registered on the AppDomain by Register. The field types are a
 * UnityEngine.UI InputField, two Toggles and two Text components. Because all five are reference
 * types, reads return the component reference itself without boxing. Writes cast the incoming
 * object to the component type.
 */
using System;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    unsafe class PayPanel_new_Binding
    {
        /// <summary>
        /// Each field is looked up by its exact declared name, so renaming one on PayPanel_new
        /// makes GetField return null for that name.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            Type type = typeof(global::PayPanel_new);
            FieldInfo field;
            // inpDroaNum is an InputField, while togAliPay and togWXPay below are Toggles and the
            // last two are Text components.
            app.RegisterCLRFieldGetter(field = type.GetField("inpDroaNum", flag), get_inpDroaNum_0);
            app.RegisterCLRFieldSetter(field, set_inpDroaNum_0);
            app.RegisterCLRFieldGetter(field = type.GetField("togAliPay", flag), get_togAliPay_1);
            app.RegisterCLRFieldSetter(field, set_togAliPay_1);
            app.RegisterCLRFieldGetter(field = type.GetField("togWXPay", flag), get_togWXPay_2);
            app.RegisterCLRFieldSetter(field, set_togWXPay_2);
            app.RegisterCLRFieldGetter(field = type.GetField("DeductionNum", flag), get_DeductionNum_3);
            app.RegisterCLRFieldSetter(field, set_DeductionNum_3);
            app.RegisterCLRFieldGetter(field = type.GetField("txtPayAmount", flag), get_txtPayAmount_4);
            app.RegisterCLRFieldSetter(field, set_txtPayAmount_4);

        }


        static object get_inpDroaNum_0(ref object o)
        {
            return ((global::PayPanel_new)o).inpDroaNum;
        }
        /// <summary>
        /// Casting to InputField lets a null v clear the reference, but any other component type
        /// throws InvalidCastException.
        /// </summary>
        static void set_inpDroaNum_0(ref object o, object v)
        {
            ((global::PayPanel_new)o).inpDroaNum = (UnityEngine.UI.InputField)v;
        }
        static object get_togAliPay_1(ref object o)
        {
            return ((global::PayPanel_new)o).togAliPay;
        }
        /// <summary>
        /// The setter replaces which Toggle the panel holds; it does not change the Toggle's on or
        /// off state.
        /// </summary>
        static void set_togAliPay_1(ref object o, object v)
        {
            ((global::PayPanel_new)o).togAliPay = (UnityEngine.UI.Toggle)v;
        }
        static object get_togWXPay_2(ref object o)
        {
            return ((global::PayPanel_new)o).togWXPay;
        }
        static void set_togWXPay_2(ref object o, object v)
        {
            ((global::PayPanel_new)o).togWXPay = (UnityEngine.UI.Toggle)v;
        }
        static object get_DeductionNum_3(ref object o)
        {
            return ((global::PayPanel_new)o).DeductionNum;
        }
        /// <summary>
        /// The cast requires a UnityEngine.UI.Text, so a different component type, even one
        /// attached to the same GameObject, throws InvalidCastException.
        /// </summary>
        static void set_DeductionNum_3(ref object o, object v)
        {
            ((global::PayPanel_new)o).DeductionNum = (UnityEngine.UI.Text)v;
        }
        static object get_txtPayAmount_4(ref object o)
        {
            return ((global::PayPanel_new)o).txtPayAmount;
        }
        static void set_txtPayAmount_4(ref object o, object v)
        {
            ((global::PayPanel_new)o).txtPayAmount = (UnityEngine.UI.Text)v;
        }



    }
}
