/*
 * Lets interpreted scripts read and assign thirty public fields of MyPositionPanel, which are UI
 * toggles, buttons, input fields, texts, an image, Transforms and two custom types, without going
 * through reflection. Register looks each field up by name and hands the AppDomain a getter
 * delegate and a setter delegate for it. Every accessor casts the boxed target to MyPositionPanel
 * and touches exactly one field, so no accessor depends on another. Script code sees the same
 * objects that CLR code holds in these fields, because the getters return references and the
 * setters write straight into the panel instance.
 */
using System;
using System.Reflection;

using ILRuntime.Runtime.Enviorment;

namespace ILRuntime.Runtime.Generated
{
    /// <summary>
    /// Every member is static, so the class is only used through Register.
    /// </summary>
    unsafe class MyPositionPanel_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits the search to fields declared on MyPositionPanel itself, so a
            // field moved into a base class would make GetField return null here.
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance;
            FieldInfo field;
            Type type = typeof(MyPositionPanel);

            // Each field name string must match the declared field exactly, since GetField is
            // case-sensitive with these flags. The number suffix pairs each getter and setter with
            // its field, from 0 for togMyData through 29 for realityPanel.
            field = type.GetField("togMyData", flag);
            app.RegisterCLRFieldGetter(field, get_togMyData_0);
            app.RegisterCLRFieldSetter(field, set_togMyData_0);
            field = type.GetField("togComprehensive", flag);
            app.RegisterCLRFieldGetter(field, get_togComprehensive_1);
            app.RegisterCLRFieldSetter(field, set_togComprehensive_1);
            field = type.GetField("btnImgHead", flag);
            app.RegisterCLRFieldGetter(field, get_btnImgHead_2);
            app.RegisterCLRFieldSetter(field, set_btnImgHead_2);
            field = type.GetField("btnMyName", flag);
            app.RegisterCLRFieldGetter(field, get_btnMyName_3);
            app.RegisterCLRFieldSetter(field, set_btnMyName_3);
            field = type.GetField("btnConfirmName", flag);
            app.RegisterCLRFieldGetter(field, get_btnConfirmName_4);
            app.RegisterCLRFieldSetter(field, set_btnConfirmName_4);
            field = type.GetField("btnCancelName", flag);
            app.RegisterCLRFieldGetter(field, get_btnCancelName_5);
            app.RegisterCLRFieldSetter(field, set_btnCancelName_5);
            // Both gender toggles are registered as separate fields, and nothing in these
            // accessors links their on/off states.
            field = type.GetField("femaleToggle", flag);
            app.RegisterCLRFieldGetter(field, get_femaleToggle_6);
            app.RegisterCLRFieldSetter(field, set_femaleToggle_6);
            field = type.GetField("maleToggle", flag);
            app.RegisterCLRFieldGetter(field, get_maleToggle_7);
            app.RegisterCLRFieldSetter(field, set_maleToggle_7);
            field = type.GetField("btnChangePass", flag);
            app.RegisterCLRFieldGetter(field, get_btnChangePass_8);
            app.RegisterCLRFieldSetter(field, set_btnChangePass_8);
            field = type.GetField("btnConfirmPass", flag);
            app.RegisterCLRFieldGetter(field, get_btnConfirmPass_9);
            app.RegisterCLRFieldSetter(field, set_btnConfirmPass_9);
            field = type.GetField("btnCancelPass", flag);
            app.RegisterCLRFieldGetter(field, get_btnCancelPass_10);
            app.RegisterCLRFieldSetter(field, set_btnCancelPass_10);
            field = type.GetField("btnMyGrade", flag);
            app.RegisterCLRFieldGetter(field, get_btnMyGrade_11);
            app.RegisterCLRFieldSetter(field, set_btnMyGrade_11);
            field = type.GetField("btnCancelGrade", flag);
            app.RegisterCLRFieldGetter(field, get_btnCancelGrade_12);
            app.RegisterCLRFieldSetter(field, set_btnCancelGrade_12);
            field = type.GetField("btnConfirmGrade", flag);
            app.RegisterCLRFieldGetter(field, get_btnConfirmGrade_13);
            app.RegisterCLRFieldSetter(field, set_btnConfirmGrade_13);
            // SetAccountInfoPanel, SetMyPassPanel, SetGradePanel, SetNamePanel and realityPanel
            // are Transform fields, not components of a panel type.
            field = type.GetField("SetAccountInfoPanel", flag);
            app.RegisterCLRFieldGetter(field, get_SetAccountInfoPanel_14);
            app.RegisterCLRFieldSetter(field, set_SetAccountInfoPanel_14);
            field = type.GetField("SetMyPassPanel", flag);
            app.RegisterCLRFieldGetter(field, get_SetMyPassPanel_15);
            app.RegisterCLRFieldSetter(field, set_SetMyPassPanel_15);
            // The field shares its name with its type MyChemistryPanel. Lookup is by the name
            // string, so the field is what gets bound.
            field = type.GetField("MyChemistryPanel", flag);
            app.RegisterCLRFieldGetter(field, get_MyChemistryPanel_16);
            app.RegisterCLRFieldSetter(field, set_MyChemistryPanel_16);
            field = type.GetField("iptName", flag);
            app.RegisterCLRFieldGetter(field, get_iptName_17);
            app.RegisterCLRFieldSetter(field, set_iptName_17);
            field = type.GetField("txtMyName", flag);
            app.RegisterCLRFieldGetter(field, get_txtMyName_18);
            app.RegisterCLRFieldSetter(field, set_txtMyName_18);
            field = type.GetField("inpOldPass", flag);
            app.RegisterCLRFieldGetter(field, get_inpOldPass_19);
            app.RegisterCLRFieldSetter(field, set_inpOldPass_19);
            field = type.GetField("iptPass", flag);
            app.RegisterCLRFieldGetter(field, get_iptPass_20);
            app.RegisterCLRFieldSetter(field, set_iptPass_20);
            field = type.GetField("AgainPass", flag);
            app.RegisterCLRFieldGetter(field, get_AgainPass_21);
            app.RegisterCLRFieldSetter(field, set_AgainPass_21);
            field = type.GetField("SetGradePanel", flag);
            app.RegisterCLRFieldGetter(field, get_SetGradePanel_22);
            app.RegisterCLRFieldSetter(field, set_SetGradePanel_22);
            // uIDropdownGrade is typed as UIDropdownItem, so its setter accepts only that type.
            field = type.GetField("uIDropdownGrade", flag);
            app.RegisterCLRFieldGetter(field, get_uIDropdownGrade_23);
            app.RegisterCLRFieldSetter(field, set_uIDropdownGrade_23);
            field = type.GetField("SetNamePanel", flag);
            app.RegisterCLRFieldGetter(field, get_SetNamePanel_24);
            app.RegisterCLRFieldSetter(field, set_SetNamePanel_24);
            field = type.GetField("phoneNumber", flag);
            app.RegisterCLRFieldGetter(field, get_phoneNumber_25);
            app.RegisterCLRFieldSetter(field, set_phoneNumber_25);
            field = type.GetField("imgSetHead", flag);
            app.RegisterCLRFieldGetter(field, get_imgSetHead_26);
            app.RegisterCLRFieldSetter(field, set_imgSetHead_26);
            field = type.GetField("txtTips", flag);
            app.RegisterCLRFieldGetter(field, get_txtTips_27);
            app.RegisterCLRFieldSetter(field, set_txtTips_27);
            field = type.GetField("txtMyGrade", flag);
            app.RegisterCLRFieldGetter(field, get_txtMyGrade_28);
            app.RegisterCLRFieldSetter(field, set_txtMyGrade_28);
            // This is the last of the thirty getter and setter pairs.
            field = type.GetField("realityPanel", flag);
            app.RegisterCLRFieldGetter(field, get_realityPanel_29);
            app.RegisterCLRFieldSetter(field, set_realityPanel_29);


        }



        /// <summary>
        /// Getters return the stored reference itself, so the script and the CLR side share one
        /// component instance, and null comes back when the field is unassigned.
        /// </summary>
        static object get_togMyData_0(ref object o)
        {
            return ((MyPositionPanel)o).togMyData;
        }
        /// <summary>
        /// Writing through the cast of o compiles only because MyPositionPanel is a class. The ref
        /// parameter is never reassigned, and the new value lands on the shared panel object.
        /// </summary>
        static void set_togMyData_0(ref object o, object v)
        {
            ((MyPositionPanel)o).togMyData = (UnityEngine.UI.Toggle)v;
        }
        static object get_togComprehensive_1(ref object o)
        {
            return ((MyPositionPanel)o).togComprehensive;
        }
        /// <summary>
        /// The Toggle cast is a reference conversion: a null v clears the field and any non-Toggle
        /// v throws InvalidCastException.
        /// </summary>
        static void set_togComprehensive_1(ref object o, object v)
        {
            ((MyPositionPanel)o).togComprehensive = (UnityEngine.UI.Toggle)v;
        }
        static object get_btnImgHead_2(ref object o)
        {
            return ((MyPositionPanel)o).btnImgHead;
        }
        /// <summary>
        /// The same cast rule holds for every Button setter, from btnImgHead through
        /// btnConfirmGrade.
        /// </summary>
        static void set_btnImgHead_2(ref object o, object v)
        {
            ((MyPositionPanel)o).btnImgHead = (UnityEngine.UI.Button)v;
        }
        static object get_btnMyName_3(ref object o)
        {
            return ((MyPositionPanel)o).btnMyName;
        }
        static void set_btnMyName_3(ref object o, object v)
        {
            ((MyPositionPanel)o).btnMyName = (UnityEngine.UI.Button)v;
        }
        static object get_btnConfirmName_4(ref object o)
        {
            return ((MyPositionPanel)o).btnConfirmName;
        }
        static void set_btnConfirmName_4(ref object o, object v)
        {
            ((MyPositionPanel)o).btnConfirmName = (UnityEngine.UI.Button)v;
        }
        static object get_btnCancelName_5(ref object o)
        {
            return ((MyPositionPanel)o).btnCancelName;
        }
        static void set_btnCancelName_5(ref object o, object v)
        {
            ((MyPositionPanel)o).btnCancelName = (UnityEngine.UI.Button)v;
        }
        static object get_femaleToggle_6(ref object o)
        {
            return ((MyPositionPanel)o).femaleToggle;
        }
        /// <summary>
        /// Setting one gender toggle field does not touch the other, so keeping them consistent is
        /// up to the caller.
        /// </summary>
        static void set_femaleToggle_6(ref object o, object v)
        {
            ((MyPositionPanel)o).femaleToggle = (UnityEngine.UI.Toggle)v;
        }
        static object get_maleToggle_7(ref object o)
        {
            return ((MyPositionPanel)o).maleToggle;
        }
        static void set_maleToggle_7(ref object o, object v)
        {
            ((MyPositionPanel)o).maleToggle = (UnityEngine.UI.Toggle)v;
        }
        static object get_btnChangePass_8(ref object o)
        {
            return ((MyPositionPanel)o).btnChangePass;
        }
        static void set_btnChangePass_8(ref object o, object v)
        {
            ((MyPositionPanel)o).btnChangePass = (UnityEngine.UI.Button)v;
        }
        static object get_btnConfirmPass_9(ref object o)
        {
            return ((MyPositionPanel)o).btnConfirmPass;
        }
        static void set_btnConfirmPass_9(ref object o, object v)
        {
            ((MyPositionPanel)o).btnConfirmPass = (UnityEngine.UI.Button)v;
        }
        static object get_btnCancelPass_10(ref object o)
        {
            return ((MyPositionPanel)o).btnCancelPass;
        }
        static void set_btnCancelPass_10(ref object o, object v)
        {
            ((MyPositionPanel)o).btnCancelPass = (UnityEngine.UI.Button)v;
        }
        static object get_btnMyGrade_11(ref object o)
        {
            return ((MyPositionPanel)o).btnMyGrade;
        }
        static void set_btnMyGrade_11(ref object o, object v)
        {
            ((MyPositionPanel)o).btnMyGrade = (UnityEngine.UI.Button)v;
        }
        static object get_btnCancelGrade_12(ref object o)
        {
            return ((MyPositionPanel)o).btnCancelGrade;
        }
        static void set_btnCancelGrade_12(ref object o, object v)
        {
            ((MyPositionPanel)o).btnCancelGrade = (UnityEngine.UI.Button)v;
        }
        static object get_btnConfirmGrade_13(ref object o)
        {
            return ((MyPositionPanel)o).btnConfirmGrade;
        }
        static void set_btnConfirmGrade_13(ref object o, object v)
        {
            ((MyPositionPanel)o).btnConfirmGrade = (UnityEngine.UI.Button)v;
        }
        static object get_SetAccountInfoPanel_14(ref object o)
        {
            return ((MyPositionPanel)o).SetAccountInfoPanel;
        }
        /// <summary>
        /// Assigning a Transform here only replaces the reference held by the panel and does not
        /// move or reparent anything in the scene.
        /// </summary>
        static void set_SetAccountInfoPanel_14(ref object o, object v)
        {
            ((MyPositionPanel)o).SetAccountInfoPanel = (UnityEngine.Transform)v;
        }
        static object get_SetMyPassPanel_15(ref object o)
        {
            return ((MyPositionPanel)o).SetMyPassPanel;
        }
        static void set_SetMyPassPanel_15(ref object o, object v)
        {
            ((MyPositionPanel)o).SetMyPassPanel = (UnityEngine.Transform)v;
        }
        static object get_MyChemistryPanel_16(ref object o)
        {
            return ((MyPositionPanel)o).MyChemistryPanel;
        }
        /// <summary>
        /// The cast accepts a MyChemistryPanel or a type derived from it. null clears the field and
        /// an unrelated object throws InvalidCastException.
        /// </summary>
        static void set_MyChemistryPanel_16(ref object o, object v)
        {
            ((MyPositionPanel)o).MyChemistryPanel = (MyChemistryPanel)v;
        }
        static object get_iptName_17(ref object o)
        {
            return ((MyPositionPanel)o).iptName;
        }
        /// <summary>
        /// The name, old password, new password and repeat password fields are all InputField
        /// references, so each setter expects the component, not its text.
        /// </summary>
        static void set_iptName_17(ref object o, object v)
        {
            ((MyPositionPanel)o).iptName = (UnityEngine.UI.InputField)v;
        }
        static object get_txtMyName_18(ref object o)
        {
            return ((MyPositionPanel)o).txtMyName;
        }
        static void set_txtMyName_18(ref object o, object v)
        {
            ((MyPositionPanel)o).txtMyName = (UnityEngine.UI.Text)v;
        }
        static object get_inpOldPass_19(ref object o)
        {
            return ((MyPositionPanel)o).inpOldPass;
        }
        static void set_inpOldPass_19(ref object o, object v)
        {
            ((MyPositionPanel)o).inpOldPass = (UnityEngine.UI.InputField)v;
        }
        static object get_iptPass_20(ref object o)
        {
            return ((MyPositionPanel)o).iptPass;
        }
        static void set_iptPass_20(ref object o, object v)
        {
            ((MyPositionPanel)o).iptPass = (UnityEngine.UI.InputField)v;
        }
        static object get_AgainPass_21(ref object o)
        {
            return ((MyPositionPanel)o).AgainPass;
        }
        static void set_AgainPass_21(ref object o, object v)
        {
            ((MyPositionPanel)o).AgainPass = (UnityEngine.UI.InputField)v;
        }
        static object get_SetGradePanel_22(ref object o)
        {
            return ((MyPositionPanel)o).SetGradePanel;
        }
        static void set_SetGradePanel_22(ref object o, object v)
        {
            ((MyPositionPanel)o).SetGradePanel = (UnityEngine.Transform)v;
        }
        static object get_uIDropdownGrade_23(ref object o)
        {
            return ((MyPositionPanel)o).uIDropdownGrade;
        }
        /// <summary>
        /// The dropdown setter casts to UIDropdownItem, and any other type, including a plain
        /// Dropdown, throws InvalidCastException.
        /// </summary>
        static void set_uIDropdownGrade_23(ref object o, object v)
        {
            ((MyPositionPanel)o).uIDropdownGrade = (UIDropdownItem)v;
        }
        static object get_SetNamePanel_24(ref object o)
        {
            return ((MyPositionPanel)o).SetNamePanel;
        }
        static void set_SetNamePanel_24(ref object o, object v)
        {
            ((MyPositionPanel)o).SetNamePanel = (UnityEngine.Transform)v;
        }
        static object get_phoneNumber_25(ref object o)
        {
            return ((MyPositionPanel)o).phoneNumber;
        }
        /// <summary>
        /// phoneNumber holds a Text component rather than a string, so assigning a string through
        /// this setter throws InvalidCastException.
        /// </summary>
        static void set_phoneNumber_25(ref object o, object v)
        {
            ((MyPositionPanel)o).phoneNumber = (UnityEngine.UI.Text)v;
        }
        static object get_imgSetHead_26(ref object o)
        {
            return ((MyPositionPanel)o).imgSetHead;
        }
        /// <summary>
        /// imgSetHead is a UI Image reference, and replacing it does not change which sprite the
        /// old Image shows.
        /// </summary>
        static void set_imgSetHead_26(ref object o, object v)
        {
            ((MyPositionPanel)o).imgSetHead = (UnityEngine.UI.Image)v;
        }
        static object get_txtTips_27(ref object o)
        {
            return ((MyPositionPanel)o).txtTips;
        }
        static void set_txtTips_27(ref object o, object v)
        {
            ((MyPositionPanel)o).txtTips = (UnityEngine.UI.Text)v;
        }
        static object get_txtMyGrade_28(ref object o)
        {
            return ((MyPositionPanel)o).txtMyGrade;
        }
        static void set_txtMyGrade_28(ref object o, object v)
        {
            ((MyPositionPanel)o).txtMyGrade = (UnityEngine.UI.Text)v;
        }
        static object get_realityPanel_29(ref object o)
        {
            return ((MyPositionPanel)o).realityPanel;
        }
        /// <summary>
        /// realityPanel follows the same Transform cast rule as the other panel fields.
        /// </summary>
        static void set_realityPanel_29(ref object o, object v)
        {
            ((MyPositionPanel)o).realityPanel = (UnityEngine.Transform)v;
        }
    }
}
