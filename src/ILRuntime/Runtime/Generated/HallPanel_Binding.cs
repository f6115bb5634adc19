/*
 * Gives ILRuntime's interpreter direct, typed access to the public fields of HallPanel. Register
 * looks up each field by name through reflection and gives the AppDomain one getter delegate and
 * one setter delegate for it. When hot-update code later reads or writes that field, the
 * interpreter can call these static methods instead of going through the FieldInfo. Each getter
 * casts the owner object to HallPanel and returns the field. Each setter casts both the owner and
 * the new value, then assigns. The delegates only take part once registered, so Register belongs
 * in the AppDomain setup, before the interpreted code that uses HallPanel runs.
 */
using System;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    /// <summary>
    /// Has no fields of its own: Register and the 84 static accessors it registers, one getter and
    /// one setter for each of the 42 fields, are its whole content.
    /// </summary>
    unsafe class HallPanel_Binding
    {
        /// <summary>
        /// Runs 42 blocks in a fixed sequence. Each block looks up one field, then registers its
        /// getter and its setter against that same FieldInfo. A new public field on HallPanel needs
        /// a new block here and a matching get_/set_ pair below; otherwise interpreted access to it
        /// is not covered by these delegates.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits the lookups to fields declared on HallPanel itself, so a public
            // field inherited from a base class is not found by these GetField calls. Instance and
            // Static together let one flag set find either kind of field, and Public leaves out
            // private and protected fields.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            // Reused by every block. Each registration call receives the FieldInfo value as it is
            // at that moment, so overwriting the variable in the next block does not change
            // registrations already made.
            FieldInfo field;
            // The global:: prefix makes the lookup start at the global namespace, so a type named
            // HallPanel inside ILRuntime.Runtime.Generated or an imported namespace cannot be
            // picked up instead.
            Type type = typeof(global::HallPanel);

            // The string must match the field name exactly, case included, because GetField is
            // called without IgnoreCase. If the field in HallPanel is renamed and this string is
            // not, GetField returns null for it.
            field = type.GetField("AudioDropdown", flag);
            // The getter and setter are passed as method groups and converted to the delegate
            // types the two registration calls take. The numeric suffix on each method name keeps
            // the names distinct and follows the order of the blocks, from 0 through 41.
            app.RegisterCLRFieldGetter(field, get_AudioDropdown_0);
            app.RegisterCLRFieldSetter(field, set_AudioDropdown_0);

            field = type.GetField("togDroaVideo", flag);
            app.RegisterCLRFieldGetter(field, get_togDroaVideo_1);
            app.RegisterCLRFieldSetter(field, set_togDroaVideo_1);

            field = type.GetField("btnImgHead", flag);
            app.RegisterCLRFieldGetter(field, get_btnImgHead_2);
            app.RegisterCLRFieldSetter(field, set_btnImgHead_2);

            field = type.GetField("btnSeting", flag);
            app.RegisterCLRFieldGetter(field, get_btnSeting_3);
            app.RegisterCLRFieldSetter(field, set_btnSeting_3);

            field = type.GetField("imgTime", flag);
            app.RegisterCLRFieldGetter(field, get_imgTime_4);
            app.RegisterCLRFieldSetter(field, set_imgTime_4);

            field = type.GetField("btnReturn", flag);
            app.RegisterCLRFieldGetter(field, get_btnReturn_5);
            app.RegisterCLRFieldSetter(field, set_btnReturn_5);

            field = type.GetField("btnCancellationLogin", flag);
            app.RegisterCLRFieldGetter(field, get_btnCancellationLogin_6);
            app.RegisterCLRFieldSetter(field, set_btnCancellationLogin_6);

            field = type.GetField("btnAgreement", flag);
            app.RegisterCLRFieldGetter(field, get_btnAgreement_7);
            app.RegisterCLRFieldSetter(field, set_btnAgreement_7);

            field = type.GetField("btnDetectionUpdate", flag);
            app.RegisterCLRFieldGetter(field, get_btnDetectionUpdate_8);
            app.RegisterCLRFieldSetter(field, set_btnDetectionUpdate_8);

            field = type.GetField("imgVIP", flag);
            app.RegisterCLRFieldGetter(field, get_imgVIP_9);
            app.RegisterCLRFieldSetter(field, set_imgVIP_9);

            field = type.GetField("txtDueDate", flag);
            app.RegisterCLRFieldGetter(field, get_txtDueDate_10);
            app.RegisterCLRFieldSetter(field, set_txtDueDate_10);

            // btnVIPEnjoyment_1 and btnVIPEnjoyment_2 are separate fields with different types, a
            // Button and a Transform, so each one gets its own lookup and accessor pair. The
            // trailing _11 and _12 in the method names are index suffixes; the field names end in
            // _1 and _2.
            field = type.GetField("btnVIPEnjoyment_1", flag);
            app.RegisterCLRFieldGetter(field, get_btnVIPEnjoyment_1_11);
            app.RegisterCLRFieldSetter(field, set_btnVIPEnjoyment_1_11);

            field = type.GetField("btnVIPEnjoyment_2", flag);
            app.RegisterCLRFieldGetter(field, get_btnVIPEnjoyment_2_12);
            app.RegisterCLRFieldSetter(field, set_btnVIPEnjoyment_2_12);

            field = type.GetField("txtVersion", flag);
            app.RegisterCLRFieldGetter(field, get_txtVersion_13);
            app.RegisterCLRFieldSetter(field, set_txtVersion_13);

            field = type.GetField("btnAccountCancellation", flag);
            app.RegisterCLRFieldGetter(field, get_btnAccountCancellation_14);
            app.RegisterCLRFieldSetter(field, set_btnAccountCancellation_14);

            // The four Cancellation buttons registered from here on are independent of one
            // another. Their order only decides the suffixes 15 to 18.
            field = type.GetField("btnCancellationNext", flag);
            app.RegisterCLRFieldGetter(field, get_btnCancellationNext_15);
            app.RegisterCLRFieldSetter(field, set_btnCancellationNext_15);

            field = type.GetField("btnCancellationOK", flag);
            app.RegisterCLRFieldGetter(field, get_btnCancellationOK_16);
            app.RegisterCLRFieldSetter(field, set_btnCancellationOK_16);

            field = type.GetField("btnCancellationGetCode", flag);
            app.RegisterCLRFieldGetter(field, get_btnCancellationGetCode_17);
            app.RegisterCLRFieldSetter(field, set_btnCancellationGetCode_17);

            field = type.GetField("btnCancellationSubmitCheck", flag);
            app.RegisterCLRFieldGetter(field, get_btnCancellationSubmitCheck_18);
            app.RegisterCLRFieldSetter(field, set_btnCancellationSubmitCheck_18);

            field = type.GetField("btnExitSystem", flag);
            app.RegisterCLRFieldGetter(field, get_btnExitSystem_19);
            app.RegisterCLRFieldSetter(field, set_btnExitSystem_19);

            // GiftTipsPanel, AgreementPanel and SetFocusPanel are Transform fields, not panel
            // types, so their setters accept a Transform or null.
            field = type.GetField("GiftTipsPanel", flag);
            app.RegisterCLRFieldGetter(field, get_GiftTipsPanel_20);
            app.RegisterCLRFieldSetter(field, set_GiftTipsPanel_20);

            field = type.GetField("AgreementPanel", flag);
            app.RegisterCLRFieldGetter(field, get_AgreementPanel_21);
            app.RegisterCLRFieldSetter(field, set_AgreementPanel_21);

            // addDoraCoin, firstLandingPanel and testScreenTo hold references to other project
            // types (AddDoraCoin, FirstLandingPanel, testScreenToWord), so their setters cast to
            // those types rather than to Unity UI components.
            field = type.GetField("addDoraCoin", flag);
            app.RegisterCLRFieldGetter(field, get_addDoraCoin_22);
            app.RegisterCLRFieldSetter(field, set_addDoraCoin_22);

            field = type.GetField("BarBg_2", flag);
            app.RegisterCLRFieldGetter(field, get_BarBg_2_23);
            app.RegisterCLRFieldSetter(field, set_BarBg_2_23);

            field = type.GetField("firstLandingPanel", flag);
            app.RegisterCLRFieldGetter(field, get_firstLandingPanel_24);
            app.RegisterCLRFieldSetter(field, set_firstLandingPanel_24);

            field = type.GetField("SetFocusPanel", flag);
            app.RegisterCLRFieldGetter(field, get_SetFocusPanel_25);
            app.RegisterCLRFieldSetter(field, set_SetFocusPanel_25);

            field = type.GetField("txtTimer", flag);
            app.RegisterCLRFieldGetter(field, get_txtTimer_26);
            app.RegisterCLRFieldSetter(field, set_txtTimer_26);

            field = type.GetField("imgTimerBG", flag);
            app.RegisterCLRFieldGetter(field, get_imgTimerBG_27);
            app.RegisterCLRFieldSetter(field, set_imgTimerBG_27);

            field = type.GetField("CancellationTipsPanel_1", flag);
            app.RegisterCLRFieldGetter(field, get_CancellationTipsPanel_1_28);
            app.RegisterCLRFieldSetter(field, set_CancellationTipsPanel_1_28);

            field = type.GetField("CancellationTipsPanel_2", flag);
            app.RegisterCLRFieldGetter(field, get_CancellationTipsPanel_2_29);
            app.RegisterCLRFieldSetter(field, set_CancellationTipsPanel_2_29);

            field = type.GetField("CancellationTipsPanel_3", flag);
            app.RegisterCLRFieldGetter(field, get_CancellationTipsPanel_3_30);
            app.RegisterCLRFieldSetter(field, set_CancellationTipsPanel_3_30);

            field = type.GetField("txtGiftContent", flag);
            app.RegisterCLRFieldGetter(field, get_txtGiftContent_31);
            app.RegisterCLRFieldSetter(field, set_txtGiftContent_31);

            field = type.GetField("txtName", flag);
            app.RegisterCLRFieldGetter(field, get_txtName_32);
            app.RegisterCLRFieldSetter(field, set_txtName_32);

            field = type.GetField("txtStars", flag);
            app.RegisterCLRFieldGetter(field, get_txtStars_33);
            app.RegisterCLRFieldSetter(field, set_txtStars_33);

            field = type.GetField("txtDoraCoin", flag);
            app.RegisterCLRFieldGetter(field, get_txtDoraCoin_34);
            app.RegisterCLRFieldSetter(field, set_txtDoraCoin_34);

            field = type.GetField("BarBg_1", flag);
            app.RegisterCLRFieldGetter(field, get_BarBg_1_35);
            app.RegisterCLRFieldSetter(field, set_BarBg_1_35);

            field = type.GetField("myInformationBar", flag);
            app.RegisterCLRFieldGetter(field, get_myInformationBar_36);
            app.RegisterCLRFieldSetter(field, set_myInformationBar_36);

            // The lookup uses the field name testScreenTo, while the setter casts to the type
            // testScreenToWord; only the field name has to match this string.
            field = type.GetField("testScreenTo", flag);
            app.RegisterCLRFieldGetter(field, get_testScreenTo_37);
            app.RegisterCLRFieldSetter(field, set_testScreenTo_37);

            field = type.GetField("iptCancellationIphone", flag);
            app.RegisterCLRFieldGetter(field, get_iptCancellationIphone_38);
            app.RegisterCLRFieldSetter(field, set_iptCancellationIphone_38);

            field = type.GetField("iptCancellationCode", flag);
            app.RegisterCLRFieldGetter(field, get_iptCancellationCode_39);
            app.RegisterCLRFieldSetter(field, set_iptCancellationCode_39);

            // cancellationCodeSprites and ReceivableAnimation are Sprite arrays. Their getters
            // return the array reference itself, so interpreted code that writes into an element
            // changes the array held by the HallPanel instance.
            field = type.GetField("cancellationCodeSprites", flag);
            app.RegisterCLRFieldGetter(field, get_cancellationCodeSprites_40);
            app.RegisterCLRFieldSetter(field, set_cancellationCodeSprites_40);

            // Last block. Register returns after it without checking whether any of the GetField
            // calls above came back null.
            field = type.GetField("ReceivableAnimation", flag);
            app.RegisterCLRFieldGetter(field, get_ReceivableAnimation_41);
            app.RegisterCLRFieldSetter(field, set_ReceivableAnimation_41);


        }



        /// <summary>
        /// The owner arrives as object because all registered getters share one delegate signature.
        /// The cast throws InvalidCastException if o is some other type, and a null o makes the
        /// field access throw NullReferenceException. HallPanel has to be a class, because the
        /// setters assign through this same kind of cast, which would not compile for an unboxed
        /// struct. So the ref on o is never needed to write anything back.
        /// </summary>
        static object get_AudioDropdown_0(ref object o)
        {
            // Dropdown is a reference type, so returning it as object involves no boxing. The
            // caller gets the same component reference the panel stores, or null if the field is
            // unassigned.
            return ((global::HallPanel)o).AudioDropdown;
        }

        /// <summary>
        /// Casts v to the field's declared type before assigning. A Dropdown or a null is stored as
        /// it is; any other type throws InvalidCastException and leaves the field unchanged. For
        /// example, passing a Toggle here fails at the cast, before the assignment runs.
        /// </summary>
        static void set_AudioDropdown_0(ref object o, object v)
        {
            ((global::HallPanel)o).AudioDropdown = (UnityEngine.UI.Dropdown)v;
        }

        static object get_togDroaVideo_1(ref object o)
        {
            return ((global::HallPanel)o).togDroaVideo;
        }

        static void set_togDroaVideo_1(ref object o, object v)
        {
            ((global::HallPanel)o).togDroaVideo = (UnityEngine.UI.Toggle)v;
        }

        static object get_btnImgHead_2(ref object o)
        {
            return ((global::HallPanel)o).btnImgHead;
        }

        /// <summary>
        /// The cast follows the field's declared type, not its name. btnImgHead is an Image, so a
        /// Button passed here fails the cast even though the name begins with btn.
        /// </summary>
        static void set_btnImgHead_2(ref object o, object v)
        {
            ((global::HallPanel)o).btnImgHead = (UnityEngine.UI.Image)v;
        }

        static object get_btnSeting_3(ref object o)
        {
            return ((global::HallPanel)o).btnSeting;
        }

        /// <summary>
        /// The setters from here on follow the same cast-then-assign step, so the type each one
        /// accepts is exactly the type written in its cast.
        /// </summary>
        static void set_btnSeting_3(ref object o, object v)
        {
            ((global::HallPanel)o).btnSeting = (UnityEngine.UI.Button)v;
        }

        static object get_imgTime_4(ref object o)
        {
            return ((global::HallPanel)o).imgTime;
        }

        static void set_imgTime_4(ref object o, object v)
        {
            ((global::HallPanel)o).imgTime = (UnityEngine.UI.Image)v;
        }

        static object get_btnReturn_5(ref object o)
        {
            return ((global::HallPanel)o).btnReturn;
        }

        static void set_btnReturn_5(ref object o, object v)
        {
            ((global::HallPanel)o).btnReturn = (UnityEngine.UI.Button)v;
        }

        static object get_btnCancellationLogin_6(ref object o)
        {
            return ((global::HallPanel)o).btnCancellationLogin;
        }

        static void set_btnCancellationLogin_6(ref object o, object v)
        {
            ((global::HallPanel)o).btnCancellationLogin = (UnityEngine.UI.Button)v;
        }

        static object get_btnAgreement_7(ref object o)
        {
            return ((global::HallPanel)o).btnAgreement;
        }

        static void set_btnAgreement_7(ref object o, object v)
        {
            ((global::HallPanel)o).btnAgreement = (UnityEngine.UI.Button)v;
        }

        static object get_btnDetectionUpdate_8(ref object o)
        {
            return ((global::HallPanel)o).btnDetectionUpdate;
        }

        static void set_btnDetectionUpdate_8(ref object o, object v)
        {
            ((global::HallPanel)o).btnDetectionUpdate = (UnityEngine.UI.Button)v;
        }

        static object get_imgVIP_9(ref object o)
        {
            return ((global::HallPanel)o).imgVIP;
        }

        /// <summary>
        /// imgVIP is a GameObject, so only a GameObject or null gets through this cast. BarBg_1,
        /// BarBg_2, imgTimerBG and the three CancellationTipsPanel fields follow the same rule.
        /// </summary>
        static void set_imgVIP_9(ref object o, object v)
        {
            ((global::HallPanel)o).imgVIP = (UnityEngine.GameObject)v;
        }

        static object get_txtDueDate_10(ref object o)
        {
            return ((global::HallPanel)o).txtDueDate;
        }

        static void set_txtDueDate_10(ref object o, object v)
        {
            ((global::HallPanel)o).txtDueDate = (UnityEngine.UI.Text)v;
        }

        static object get_btnVIPEnjoyment_1_11(ref object o)
        {
            return ((global::HallPanel)o).btnVIPEnjoyment_1;
        }

        static void set_btnVIPEnjoyment_1_11(ref object o, object v)
        {
            ((global::HallPanel)o).btnVIPEnjoyment_1 = (UnityEngine.UI.Button)v;
        }

        static object get_btnVIPEnjoyment_2_12(ref object o)
        {
            return ((global::HallPanel)o).btnVIPEnjoyment_2;
        }

        /// <summary>
        /// Unlike btnVIPEnjoyment_1, this field stores a Transform. A RectTransform passes the cast
        /// because it derives from Transform, but a Button component does not.
        /// </summary>
        static void set_btnVIPEnjoyment_2_12(ref object o, object v)
        {
            ((global::HallPanel)o).btnVIPEnjoyment_2 = (UnityEngine.Transform)v;
        }

        static object get_txtVersion_13(ref object o)
        {
            return ((global::HallPanel)o).txtVersion;
        }

        static void set_txtVersion_13(ref object o, object v)
        {
            ((global::HallPanel)o).txtVersion = (UnityEngine.UI.Text)v;
        }

        static object get_btnAccountCancellation_14(ref object o)
        {
            return ((global::HallPanel)o).btnAccountCancellation;
        }

        static void set_btnAccountCancellation_14(ref object o, object v)
        {
            ((global::HallPanel)o).btnAccountCancellation = (UnityEngine.UI.Button)v;
        }

        static object get_btnCancellationNext_15(ref object o)
        {
            return ((global::HallPanel)o).btnCancellationNext;
        }

        static void set_btnCancellationNext_15(ref object o, object v)
        {
            ((global::HallPanel)o).btnCancellationNext = (UnityEngine.UI.Button)v;
        }

        static object get_btnCancellationOK_16(ref object o)
        {
            return ((global::HallPanel)o).btnCancellationOK;
        }

        static void set_btnCancellationOK_16(ref object o, object v)
        {
            ((global::HallPanel)o).btnCancellationOK = (UnityEngine.UI.Button)v;
        }

        static object get_btnCancellationGetCode_17(ref object o)
        {
            return ((global::HallPanel)o).btnCancellationGetCode;
        }

        static void set_btnCancellationGetCode_17(ref object o, object v)
        {
            ((global::HallPanel)o).btnCancellationGetCode = (UnityEngine.UI.Button)v;
        }

        static object get_btnCancellationSubmitCheck_18(ref object o)
        {
            return ((global::HallPanel)o).btnCancellationSubmitCheck;
        }

        static void set_btnCancellationSubmitCheck_18(ref object o, object v)
        {
            ((global::HallPanel)o).btnCancellationSubmitCheck = (UnityEngine.UI.Button)v;
        }

        static object get_btnExitSystem_19(ref object o)
        {
            return ((global::HallPanel)o).btnExitSystem;
        }

        static void set_btnExitSystem_19(ref object o, object v)
        {
            ((global::HallPanel)o).btnExitSystem = (UnityEngine.UI.Button)v;
        }

        static object get_GiftTipsPanel_20(ref object o)
        {
            return ((global::HallPanel)o).GiftTipsPanel;
        }

        static void set_GiftTipsPanel_20(ref object o, object v)
        {
            ((global::HallPanel)o).GiftTipsPanel = (UnityEngine.Transform)v;
        }

        static object get_AgreementPanel_21(ref object o)
        {
            return ((global::HallPanel)o).AgreementPanel;
        }

        static void set_AgreementPanel_21(ref object o, object v)
        {
            ((global::HallPanel)o).AgreementPanel = (UnityEngine.Transform)v;
        }

        static object get_addDoraCoin_22(ref object o)
        {
            return ((global::HallPanel)o).addDoraCoin;
        }

        /// <summary>
        /// Only an AddDoraCoin instance or null passes this cast. The getter above returns the
        /// stored reference unchanged.
        /// </summary>
        static void set_addDoraCoin_22(ref object o, object v)
        {
            ((global::HallPanel)o).addDoraCoin = (global::AddDoraCoin)v;
        }

        static object get_BarBg_2_23(ref object o)
        {
            return ((global::HallPanel)o).BarBg_2;
        }

        static void set_BarBg_2_23(ref object o, object v)
        {
            ((global::HallPanel)o).BarBg_2 = (UnityEngine.GameObject)v;
        }

        static object get_firstLandingPanel_24(ref object o)
        {
            return ((global::HallPanel)o).firstLandingPanel;
        }

        /// <summary>
        /// Same rule with FirstLandingPanel: any other type fails the cast before the field is
        /// touched, so a failed set never leaves a half-assigned field.
        /// </summary>
        static void set_firstLandingPanel_24(ref object o, object v)
        {
            ((global::HallPanel)o).firstLandingPanel = (global::FirstLandingPanel)v;
        }

        static object get_SetFocusPanel_25(ref object o)
        {
            return ((global::HallPanel)o).SetFocusPanel;
        }

        static void set_SetFocusPanel_25(ref object o, object v)
        {
            ((global::HallPanel)o).SetFocusPanel = (UnityEngine.Transform)v;
        }

        static object get_txtTimer_26(ref object o)
        {
            return ((global::HallPanel)o).txtTimer;
        }

        /// <summary>
        /// txtTimer, txtGiftContent, txtName, txtStars, txtDoraCoin, txtDueDate and txtVersion all
        /// hold Text components. Setting them replaces the component reference; it does not change
        /// any displayed string.
        /// </summary>
        static void set_txtTimer_26(ref object o, object v)
        {
            ((global::HallPanel)o).txtTimer = (UnityEngine.UI.Text)v;
        }

        static object get_imgTimerBG_27(ref object o)
        {
            return ((global::HallPanel)o).imgTimerBG;
        }

        static void set_imgTimerBG_27(ref object o, object v)
        {
            ((global::HallPanel)o).imgTimerBG = (UnityEngine.GameObject)v;
        }

        static object get_CancellationTipsPanel_1_28(ref object o)
        {
            return ((global::HallPanel)o).CancellationTipsPanel_1;
        }

        /// <summary>
        /// The three CancellationTipsPanel setters are independent: assigning one does not touch
        /// the other two, and the same GameObject may be stored in more than one of them.
        /// </summary>
        static void set_CancellationTipsPanel_1_28(ref object o, object v)
        {
            ((global::HallPanel)o).CancellationTipsPanel_1 = (UnityEngine.GameObject)v;
        }

        static object get_CancellationTipsPanel_2_29(ref object o)
        {
            return ((global::HallPanel)o).CancellationTipsPanel_2;
        }

        static void set_CancellationTipsPanel_2_29(ref object o, object v)
        {
            ((global::HallPanel)o).CancellationTipsPanel_2 = (UnityEngine.GameObject)v;
        }

        static object get_CancellationTipsPanel_3_30(ref object o)
        {
            return ((global::HallPanel)o).CancellationTipsPanel_3;
        }

        static void set_CancellationTipsPanel_3_30(ref object o, object v)
        {
            ((global::HallPanel)o).CancellationTipsPanel_3 = (UnityEngine.GameObject)v;
        }

        static object get_txtGiftContent_31(ref object o)
        {
            return ((global::HallPanel)o).txtGiftContent;
        }

        static void set_txtGiftContent_31(ref object o, object v)
        {
            ((global::HallPanel)o).txtGiftContent = (UnityEngine.UI.Text)v;
        }

        static object get_txtName_32(ref object o)
        {
            return ((global::HallPanel)o).txtName;
        }

        static void set_txtName_32(ref object o, object v)
        {
            ((global::HallPanel)o).txtName = (UnityEngine.UI.Text)v;
        }

        static object get_txtStars_33(ref object o)
        {
            return ((global::HallPanel)o).txtStars;
        }

        static void set_txtStars_33(ref object o, object v)
        {
            ((global::HallPanel)o).txtStars = (UnityEngine.UI.Text)v;
        }

        static object get_txtDoraCoin_34(ref object o)
        {
            return ((global::HallPanel)o).txtDoraCoin;
        }

        static void set_txtDoraCoin_34(ref object o, object v)
        {
            ((global::HallPanel)o).txtDoraCoin = (UnityEngine.UI.Text)v;
        }

        static object get_BarBg_1_35(ref object o)
        {
            return ((global::HallPanel)o).BarBg_1;
        }

        static void set_BarBg_1_35(ref object o, object v)
        {
            ((global::HallPanel)o).BarBg_1 = (UnityEngine.GameObject)v;
        }

        static object get_myInformationBar_36(ref object o)
        {
            return ((global::HallPanel)o).myInformationBar;
        }

        static void set_myInformationBar_36(ref object o, object v)
        {
            ((global::HallPanel)o).myInformationBar = (UnityEngine.Transform)v;
        }

        static object get_testScreenTo_37(ref object o)
        {
            return ((global::HallPanel)o).testScreenTo;
        }

        /// <summary>
        /// The cast uses the type name testScreenToWord. Passing null clears the field, as with
        /// every setter here.
        /// </summary>
        static void set_testScreenTo_37(ref object o, object v)
        {
            ((global::HallPanel)o).testScreenTo = (global::testScreenToWord)v;
        }

        static object get_iptCancellationIphone_38(ref object o)
        {
            return ((global::HallPanel)o).iptCancellationIphone;
        }

        /// <summary>
        /// Stores the InputField reference only; no text is read or validated in this binding, so
        /// checks on the entered value happen wherever the field is used.
        /// </summary>
        static void set_iptCancellationIphone_38(ref object o, object v)
        {
            ((global::HallPanel)o).iptCancellationIphone = (UnityEngine.UI.InputField)v;
        }

        static object get_iptCancellationCode_39(ref object o)
        {
            return ((global::HallPanel)o).iptCancellationCode;
        }

        static void set_iptCancellationCode_39(ref object o, object v)
        {
            ((global::HallPanel)o).iptCancellationCode = (UnityEngine.UI.InputField)v;
        }

        static object get_cancellationCodeSprites_40(ref object o)
        {
            return ((global::HallPanel)o).cancellationCodeSprites;
        }

        /// <summary>
        /// v must already be a Sprite[]; a List&lt;Sprite&gt; fails the cast. The array is stored
        /// by reference without a copy, so the panel and the caller share it afterwards.
        /// </summary>
        static void set_cancellationCodeSprites_40(ref object o, object v)
        {
            ((global::HallPanel)o).cancellationCodeSprites = (UnityEngine.Sprite[])v;
        }

        static object get_ReceivableAnimation_41(ref object o)
        {
            return ((global::HallPanel)o).ReceivableAnimation;
        }

        /// <summary>
        /// Same as the previous setter. Assigning one array to both Sprite fields makes them share
        /// it, so an element written through either field shows up in the other.
        /// </summary>
        static void set_ReceivableAnimation_41(ref object o, object v)
        {
            ((global::HallPanel)o).ReceivableAnimation = (UnityEngine.Sprite[])v;
        }



    }
}
