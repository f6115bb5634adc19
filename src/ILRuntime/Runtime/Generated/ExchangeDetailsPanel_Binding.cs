/*
 * Exposes the public fields of ExchangeDetailsPanel to the ILRuntime interpreter by registering a
 * getter and a setter delegate for each field with the AppDomain, so interpreted code reads and
 * writes them through direct casts instead of reflection. Register must run against the AppDomain
 * before interpreted code touches these fields. It looks up each field by name and pairs it with
 * the two static accessors that carry the same index suffix. Each accessor casts the boxed
 * instance to ExchangeDetailsPanel, and each setter also casts the boxed value to the field's
 * declared type, so the field names and types here must stay in step with the panel class.
 */
using System;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    /// <summary>
    /// Holds only static members and keeps no state between calls; nothing in this class uses
    /// pointers despite the unsafe modifier.
    /// </summary>
    unsafe class ExchangeDetailsPanel_Binding
    {
        /// <summary>
        /// Does one GetField lookup and two registrations for each of eighteen fields; each name
        /// string must match a field on ExchangeDetailsPanel exactly, including case.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits lookups to fields declared on ExchangeDetailsPanel itself, so a
            // public field inherited from a base class is not found here; Public excludes private
            // and internal fields, and naming both Instance and Static lets one flag set serve
            // either kind.
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            FieldInfo field;
            Type[] args;
            Type type = typeof(ExchangeDetailsPanel);

            // The same FieldInfo goes to both registrations, which ties this field to
            // get_btnReturn_0 and set_btnReturn_0.
            field = type.GetField("btnReturn", flag);
            app.RegisterCLRFieldGetter(field, get_btnReturn_0);
            app.RegisterCLRFieldSetter(field, set_btnReturn_0);
            field = type.GetField("btnOpenExchange", flag);
            app.RegisterCLRFieldGetter(field, get_btnOpenExchange_1);
            app.RegisterCLRFieldSetter(field, set_btnOpenExchange_1);
            field = type.GetField("btnConfirmRedeemCode", flag);
            app.RegisterCLRFieldGetter(field, get_btnConfirmRedeemCode_2);
            app.RegisterCLRFieldSetter(field, set_btnConfirmRedeemCode_2);
            // payPanel is typed PayPanel_new rather than a Unity component, so its setter casts to
            // that class and a value of any other type fails the cast.
            field = type.GetField("payPanel", flag);
            app.RegisterCLRFieldGetter(field, get_payPanel_3);
            app.RegisterCLRFieldSetter(field, set_payPanel_3);
            field = type.GetField("paySuccessPanel", flag);
            app.RegisterCLRFieldGetter(field, get_paySuccessPanel_4);
            app.RegisterCLRFieldSetter(field, set_paySuccessPanel_4);
            field = type.GetField("PurchaseMonthPanel", flag);
            app.RegisterCLRFieldGetter(field, get_PurchaseMonthPanel_5);
            app.RegisterCLRFieldSetter(field, set_PurchaseMonthPanel_5);
            // PurchaseTimeItem is held as a Toggle, unlike the Transform containers registered
            // around it, and its setter casts accordingly.
            field = type.GetField("PurchaseTimeItem", flag);
            app.RegisterCLRFieldGetter(field, get_PurchaseTimeItem_6);
            app.RegisterCLRFieldSetter(field, set_PurchaseTimeItem_6);
            field = type.GetField("PurchaseVIPPanel", flag);
            app.RegisterCLRFieldGetter(field, get_PurchaseVIPPanel_7);
            app.RegisterCLRFieldSetter(field, set_PurchaseVIPPanel_7);
            field = type.GetField("introductionPanel", flag);
            app.RegisterCLRFieldGetter(field, get_introductionPanel_8);
            app.RegisterCLRFieldSetter(field, set_introductionPanel_8);
            field = type.GetField("ExchangePanel", flag);
            app.RegisterCLRFieldGetter(field, get_ExchangePanel_9);
            app.RegisterCLRFieldSetter(field, set_ExchangePanel_9);
            field = type.GetField("btnOpenPaymentBuy", flag);
            app.RegisterCLRFieldGetter(field, get_btnOpenPaymentBuy_10);
            app.RegisterCLRFieldSetter(field, set_btnOpenPaymentBuy_10);
            field = type.GetField("OrderContent", flag);
            app.RegisterCLRFieldGetter(field, get_OrderContent_11);
            app.RegisterCLRFieldSetter(field, set_OrderContent_11);
            field = type.GetField("txtIntroduce", flag);
            app.RegisterCLRFieldGetter(field, get_txtIntroduce_12);
            app.RegisterCLRFieldSetter(field, set_txtIntroduce_12);
            field = type.GetField("txtExchangeIntroduce", flag);
            app.RegisterCLRFieldGetter(field, get_txtExchangeIntroduce_13);
            app.RegisterCLRFieldSetter(field, set_txtExchangeIntroduce_13);
            // ExchangeSprites is an array field: the getter hands back the array reference itself,
            // so element changes made through it are seen by the panel, and the setter replaces
            // the whole array.
            field = type.GetField("ExchangeSprites", flag);
            app.RegisterCLRFieldGetter(field, get_ExchangeSprites_14);
            app.RegisterCLRFieldSetter(field, set_ExchangeSprites_14);
            field = type.GetField("PurchaseTimeContent", flag);
            app.RegisterCLRFieldGetter(field, get_PurchaseTimeContent_15);
            app.RegisterCLRFieldSetter(field, set_PurchaseTimeContent_15);
            field = type.GetField("InpRedeemCode", flag);
            app.RegisterCLRFieldGetter(field, get_InpRedeemCode_16);
            app.RegisterCLRFieldSetter(field, set_InpRedeemCode_16);
            field = type.GetField("txtPriceNumber", flag);
            app.RegisterCLRFieldGetter(field, get_txtPriceNumber_17);
            app.RegisterCLRFieldSetter(field, set_txtPriceNumber_17);


        }



        /// <summary>
        /// o is the boxed target instance. A value that is not an ExchangeDetailsPanel throws
        /// InvalidCastException, and a null one throws NullReferenceException on the field access.
        /// </summary>
        static object get_btnReturn_0(ref object o)
        {
            return ((ExchangeDetailsPanel)o).btnReturn;
        }
        /// <summary>
        /// The setter casts v to Button. Null is accepted and clears the field, while a value of
        /// another type throws InvalidCastException before anything is written.
        /// </summary>
        static void set_btnReturn_0(ref object o, object v)
        {
            ((ExchangeDetailsPanel)o).btnReturn = (UnityEngine.UI.Button)v;
        }
        static object get_btnOpenExchange_1(ref object o)
        {
            return ((ExchangeDetailsPanel)o).btnOpenExchange;
        }
        static void set_btnOpenExchange_1(ref object o, object v)
        {
            ((ExchangeDetailsPanel)o).btnOpenExchange = (UnityEngine.UI.Button)v;
        }
        static object get_btnConfirmRedeemCode_2(ref object o)
        {
            return ((ExchangeDetailsPanel)o).btnConfirmRedeemCode;
        }
        static void set_btnConfirmRedeemCode_2(ref object o, object v)
        {
            ((ExchangeDetailsPanel)o).btnConfirmRedeemCode = (UnityEngine.UI.Button)v;
        }
        static object get_payPanel_3(ref object o)
        {
            return ((ExchangeDetailsPanel)o).payPanel;
        }
        static void set_payPanel_3(ref object o, object v)
        {
            ((ExchangeDetailsPanel)o).payPanel = (PayPanel_new)v;
        }
        static object get_paySuccessPanel_4(ref object o)
        {
            return ((ExchangeDetailsPanel)o).paySuccessPanel;
        }
        static void set_paySuccessPanel_4(ref object o, object v)
        {
            ((ExchangeDetailsPanel)o).paySuccessPanel = (UnityEngine.GameObject)v;
        }
        static object get_PurchaseMonthPanel_5(ref object o)
        {
            return ((ExchangeDetailsPanel)o).PurchaseMonthPanel;
        }
        static void set_PurchaseMonthPanel_5(ref object o, object v)
        {
            ((ExchangeDetailsPanel)o).PurchaseMonthPanel = (UnityEngine.Transform)v;
        }
        static object get_PurchaseTimeItem_6(ref object o)
        {
            return ((ExchangeDetailsPanel)o).PurchaseTimeItem;
        }
        static void set_PurchaseTimeItem_6(ref object o, object v)
        {
            ((ExchangeDetailsPanel)o).PurchaseTimeItem = (UnityEngine.UI.Toggle)v;
        }
        static object get_PurchaseVIPPanel_7(ref object o)
        {
            return ((ExchangeDetailsPanel)o).PurchaseVIPPanel;
        }
        static void set_PurchaseVIPPanel_7(ref object o, object v)
        {
            ((ExchangeDetailsPanel)o).PurchaseVIPPanel = (UnityEngine.Transform)v;
        }
        static object get_introductionPanel_8(ref object o)
        {
            return ((ExchangeDetailsPanel)o).introductionPanel;
        }
        static void set_introductionPanel_8(ref object o, object v)
        {
            ((ExchangeDetailsPanel)o).introductionPanel = (IntroductionPanel)v;
        }
        static object get_ExchangePanel_9(ref object o)
        {
            return ((ExchangeDetailsPanel)o).ExchangePanel;
        }
        static void set_ExchangePanel_9(ref object o, object v)
        {
            ((ExchangeDetailsPanel)o).ExchangePanel = (UnityEngine.Transform)v;
        }
        static object get_btnOpenPaymentBuy_10(ref object o)
        {
            return ((ExchangeDetailsPanel)o).btnOpenPaymentBuy;
        }
        static void set_btnOpenPaymentBuy_10(ref object o, object v)
        {
            ((ExchangeDetailsPanel)o).btnOpenPaymentBuy = (UnityEngine.UI.Button)v;
        }
        static object get_OrderContent_11(ref object o)
        {
            return ((ExchangeDetailsPanel)o).OrderContent;
        }
        static void set_OrderContent_11(ref object o, object v)
        {
            ((ExchangeDetailsPanel)o).OrderContent = (UnityEngine.Transform)v;
        }
        static object get_txtIntroduce_12(ref object o)
        {
            return ((ExchangeDetailsPanel)o).txtIntroduce;
        }
        static void set_txtIntroduce_12(ref object o, object v)
        {
            ((ExchangeDetailsPanel)o).txtIntroduce = (UnityEngine.UI.Text)v;
        }
        static object get_txtExchangeIntroduce_13(ref object o)
        {
            return ((ExchangeDetailsPanel)o).txtExchangeIntroduce;
        }
        static void set_txtExchangeIntroduce_13(ref object o, object v)
        {
            ((ExchangeDetailsPanel)o).txtExchangeIntroduce = (UnityEngine.UI.Text)v;
        }
        static object get_ExchangeSprites_14(ref object o)
        {
            return ((ExchangeDetailsPanel)o).ExchangeSprites;
        }
        /// <summary>
        /// v is stored by reference with a plain assignment, so the panel and the caller share the
        /// same Sprite array afterwards.
        /// </summary>
        static void set_ExchangeSprites_14(ref object o, object v)
        {
            ((ExchangeDetailsPanel)o).ExchangeSprites = (UnityEngine.Sprite[])v;
        }
        static object get_PurchaseTimeContent_15(ref object o)
        {
            return ((ExchangeDetailsPanel)o).PurchaseTimeContent;
        }
        static void set_PurchaseTimeContent_15(ref object o, object v)
        {
            ((ExchangeDetailsPanel)o).PurchaseTimeContent = (UnityEngine.Transform)v;
        }
        static object get_InpRedeemCode_16(ref object o)
        {
            return ((ExchangeDetailsPanel)o).InpRedeemCode;
        }
        /// <summary>
        /// The cast accepts an InputField or a subclass of it; any other component throws
        /// InvalidCastException and leaves the field unchanged.
        /// </summary>
        static void set_InpRedeemCode_16(ref object o, object v)
        {
            ((ExchangeDetailsPanel)o).InpRedeemCode = (UnityEngine.UI.InputField)v;
        }
        static object get_txtPriceNumber_17(ref object o)
        {
            return ((ExchangeDetailsPanel)o).txtPriceNumber;
        }
        /// <summary>
        /// This is the last accessor pair, index 17, matching the final registration in Register; a
        /// new field needs both a new pair and a matching registration line.
        /// </summary>
        static void set_txtPriceNumber_17(ref object o, object v)
        {
            ((ExchangeDetailsPanel)o).txtPriceNumber = (UnityEngine.UI.Text)v;
        }
    }
}
