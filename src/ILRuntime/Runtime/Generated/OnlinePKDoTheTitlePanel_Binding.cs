/*
 * Lets script code running in the ILRuntime interpreter read and write fields of the host-side
 * OnlinePKDoTheTitlePanel class through plain static delegates. Register looks up each field by
 * name with one shared set of binding flags. It hands the same FieldInfo first to
 * RegisterCLRFieldGetter and then to RegisterCLRFieldSetter, pairing it with the two accessors
 * that carry the same numeric suffix. Each getter casts the incoming object to the panel type and
 * returns the field, boxing it when it is a struct or a float. Each setter casts the value to the
 * field's declared type and stores it. The accessors keep no state of their own; everything they
 * touch lives on the panel instance passed in.
 */
using System;
using System.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    /// <summary>
    /// Static holder for Register and one hundred accessor methods, one getter and one setter for
    /// each of 50 fields; it declares no fields of its own.
    /// </summary>
    unsafe class OnlinePKDoTheTitlePanel_Binding
    {
        /// <summary>
        /// Makes 50 lookups, each followed by a getter registration and then a setter registration.
        /// The pairs do not depend on one another. The one ordering rule is that both registrations
        /// in a pair must use the FieldInfo from the GetField call just before them, because the
        /// shared field variable is overwritten on every lookup.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // Public limits lookups to public fields, and Instance together with Static lets
            // either kind match. DeclaredOnly skips inherited fields, so a field moved up into a
            // base class would make GetField return null for its name.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            // Reused for every lookup; it holds a FieldInfo only until the next GetField call
            // replaces it.
            FieldInfo field;
            // The accessor bodies below name each field directly, so a removed or renamed field
            // breaks the build of this file. A typo in one of the name strings only shows up at
            // run time, when GetField returns null.
            Type type = typeof(OnlinePKDoTheTitlePanel);

            // The string must match the declared field name exactly, including case, because
            // GetField matches case-sensitively unless BindingFlags.IgnoreCase is given, and the
            // flags above leave it out.
            field = type.GetField("togMusic", flag);
            app.RegisterCLRFieldGetter(field, get_togMusic_0);
            app.RegisterCLRFieldSetter(field, set_togMusic_0);
            // Indices 1 through 4 all hold GIFPlay, so their getters and setters have identical
            // signatures. Pairing the wrong delegate with one of these FieldInfos would still
            // compile and would read or write a different field of the four. Keeping names and
            // suffixes aligned is the only guard.
            field = type.GetField("gifSingleVictory", flag);
            app.RegisterCLRFieldGetter(field, get_gifSingleVictory_1);
            app.RegisterCLRFieldSetter(field, set_gifSingleVictory_1);
            field = type.GetField("gifSingleFail", flag);
            app.RegisterCLRFieldGetter(field, get_gifSingleFail_2);
            app.RegisterCLRFieldSetter(field, set_gifSingleFail_2);
            field = type.GetField("gifManyLeft", flag);
            app.RegisterCLRFieldGetter(field, get_gifManyLeft_3);
            app.RegisterCLRFieldSetter(field, set_gifManyLeft_3);
            field = type.GetField("gifManyRight", flag);
            app.RegisterCLRFieldGetter(field, get_gifManyRight_4);
            app.RegisterCLRFieldSetter(field, set_gifManyRight_4);
            // Suffixes run from 0 to 49 in registration order; SinglePK_UI is index 5, so it pairs
            // with get_SinglePK_UI_5 and set_SinglePK_UI_5. A new field needs the next unused
            // suffix on both accessors and a matching line pair here.
            field = type.GetField("SinglePK_UI", flag);
            app.RegisterCLRFieldGetter(field, get_SinglePK_UI_5);
            app.RegisterCLRFieldSetter(field, set_SinglePK_UI_5);
            // Both head logo fields are Transform references, not GameObjects; their setters
            // accept only a Transform.
            field = type.GetField("opponentHeadErrorLogo", flag);
            app.RegisterCLRFieldGetter(field, get_opponentHeadErrorLogo_6);
            app.RegisterCLRFieldSetter(field, set_opponentHeadErrorLogo_6);
            field = type.GetField("myHeadErrorLogo", flag);
            app.RegisterCLRFieldGetter(field, get_myHeadErrorLogo_7);
            app.RegisterCLRFieldSetter(field, set_myHeadErrorLogo_7);
            field = type.GetField("SingleSettlementPanel", flag);
            app.RegisterCLRFieldGetter(field, get_SingleSettlementPanel_8);
            app.RegisterCLRFieldSetter(field, set_SingleSettlementPanel_8);
            field = type.GetField("ManySettlementPanel", flag);
            app.RegisterCLRFieldGetter(field, get_ManySettlementPanel_9);
            app.RegisterCLRFieldSetter(field, set_ManySettlementPanel_9);
            // audioSource is typed as the AudioSource component, so its setter casts to that exact
            // component type.
            field = type.GetField("audioSource", flag);
            app.RegisterCLRFieldGetter(field, get_audioSource_10);
            app.RegisterCLRFieldSetter(field, set_audioSource_10);
            field = type.GetField("imgMyAircraft", flag);
            app.RegisterCLRFieldGetter(field, get_imgMyAircraft_11);
            app.RegisterCLRFieldSetter(field, set_imgMyAircraft_11);
            // v_myStartingPoint is a Vector3 struct, so its getter returns a boxed copy. A script
            // that changes x on the returned value does not move the stored point unless it writes
            // the whole value back through the setter.
            field = type.GetField("v_myStartingPoint", flag);
            app.RegisterCLRFieldGetter(field, get_v_myStartingPoint_12);
            app.RegisterCLRFieldSetter(field, set_v_myStartingPoint_12);
            field = type.GetField("imgOpponentAircraft", flag);
            app.RegisterCLRFieldGetter(field, get_imgOpponentAircraft_13);
            app.RegisterCLRFieldSetter(field, set_imgOpponentAircraft_13);
            field = type.GetField("v_opponentStartingPoint", flag);
            app.RegisterCLRFieldGetter(field, get_v_opponentStartingPoint_14);
            app.RegisterCLRFieldSetter(field, set_v_opponentStartingPoint_14);
            // Indices 11, 13, 15 and 16 all take CqTweenVector3; as with the GIFPlay fields, only
            // the field named inside each accessor body tells them apart.
            field = type.GetField("imgIndex", flag);
            app.RegisterCLRFieldGetter(field, get_imgIndex_15);
            app.RegisterCLRFieldSetter(field, set_imgIndex_15);
            field = type.GetField("imgCountDown", flag);
            app.RegisterCLRFieldGetter(field, get_imgCountDown_16);
            app.RegisterCLRFieldSetter(field, set_imgCountDown_16);
            field = type.GetField("myState", flag);
            app.RegisterCLRFieldGetter(field, get_myState_17);
            app.RegisterCLRFieldSetter(field, set_myState_17);
            field = type.GetField("OpponentState", flag);
            app.RegisterCLRFieldGetter(field, get_OpponentState_18);
            app.RegisterCLRFieldSetter(field, set_OpponentState_18);
            // MyRecord, at index 19, and enemyRecordItem, at index 44, share the RecordItem type,
            // though their names use different initial casing; each string must keep the casing
            // that is actually declared.
            field = type.GetField("MyRecord", flag);
            app.RegisterCLRFieldGetter(field, get_MyRecord_19);
            app.RegisterCLRFieldSetter(field, set_MyRecord_19);
            field = type.GetField("choiceTopic_SV_Item", flag);
            app.RegisterCLRFieldGetter(field, get_choiceTopic_SV_Item_20);
            app.RegisterCLRFieldSetter(field, set_choiceTopic_SV_Item_20);
            field = type.GetField("txtIndex", flag);
            app.RegisterCLRFieldGetter(field, get_txtIndex_21);
            app.RegisterCLRFieldSetter(field, set_txtIndex_21);
            field = type.GetField("mySpeedOfProgress", flag);
            app.RegisterCLRFieldGetter(field, get_mySpeedOfProgress_22);
            app.RegisterCLRFieldSetter(field, set_mySpeedOfProgress_22);
            field = type.GetField("txtMyFraction", flag);
            app.RegisterCLRFieldGetter(field, get_txtMyFraction_23);
            app.RegisterCLRFieldSetter(field, set_txtMyFraction_23);
            field = type.GetField("OpponentSpeedOfProgress", flag);
            app.RegisterCLRFieldGetter(field, get_OpponentSpeedOfProgress_24);
            app.RegisterCLRFieldSetter(field, set_OpponentSpeedOfProgress_24);
            field = type.GetField("txtOpponentFraction", flag);
            app.RegisterCLRFieldGetter(field, get_txtOpponentFraction_25);
            app.RegisterCLRFieldSetter(field, set_txtOpponentFraction_25);
            field = type.GetField("imgMyHead", flag);
            app.RegisterCLRFieldGetter(field, get_imgMyHead_26);
            app.RegisterCLRFieldSetter(field, set_imgMyHead_26);
            field = type.GetField("txtMyName", flag);
            app.RegisterCLRFieldGetter(field, get_txtMyName_27);
            app.RegisterCLRFieldSetter(field, set_txtMyName_27);
            field = type.GetField("imgOpponentHead", flag);
            app.RegisterCLRFieldGetter(field, get_imgOpponentHead_28);
            app.RegisterCLRFieldSetter(field, set_imgOpponentHead_28);
            field = type.GetField("txtOpponentName", flag);
            app.RegisterCLRFieldGetter(field, get_txtOpponentName_29);
            app.RegisterCLRFieldSetter(field, set_txtOpponentName_29);
            field = type.GetField("ManyState", flag);
            app.RegisterCLRFieldGetter(field, get_ManyState_30);
            app.RegisterCLRFieldSetter(field, set_ManyState_30);
            field = type.GetField("PlayerItem", flag);
            app.RegisterCLRFieldGetter(field, get_PlayerItem_31);
            app.RegisterCLRFieldSetter(field, set_PlayerItem_31);
            field = type.GetField("PlayerListContent", flag);
            app.RegisterCLRFieldGetter(field, get_PlayerListContent_32);
            app.RegisterCLRFieldSetter(field, set_PlayerListContent_32);
            // The only float field. Its setter unboxes with (System.Single), so it accepts nothing
            // but a boxed float: a boxed int 300 or a boxed double 300.0 throws
            // InvalidCastException instead of converting.
            field = type.GetField("aircraftTotalHeight", flag);
            app.RegisterCLRFieldGetter(field, get_aircraftTotalHeight_33);
            app.RegisterCLRFieldSetter(field, set_aircraftTotalHeight_33);
            field = type.GetField("txtMyAccuracy", flag);
            app.RegisterCLRFieldGetter(field, get_txtMyAccuracy_34);
            app.RegisterCLRFieldSetter(field, set_txtMyAccuracy_34);
            field = type.GetField("txtMyRight", flag);
            app.RegisterCLRFieldGetter(field, get_txtMyRight_35);
            app.RegisterCLRFieldSetter(field, set_txtMyRight_35);
            field = type.GetField("txtMyError", flag);
            app.RegisterCLRFieldGetter(field, get_txtMyError_36);
            app.RegisterCLRFieldSetter(field, set_txtMyError_36);
            field = type.GetField("txtMyConsume", flag);
            app.RegisterCLRFieldGetter(field, get_txtMyConsume_37);
            app.RegisterCLRFieldSetter(field, set_txtMyConsume_37);
            field = type.GetField("txtMyCoin", flag);
            app.RegisterCLRFieldGetter(field, get_txtMyCoin_38);
            app.RegisterCLRFieldSetter(field, set_txtMyCoin_38);
            field = type.GetField("txtOpponentAccuracy", flag);
            app.RegisterCLRFieldGetter(field, get_txtOpponentAccuracy_39);
            app.RegisterCLRFieldSetter(field, set_txtOpponentAccuracy_39);
            field = type.GetField("txtOpponentRight", flag);
            app.RegisterCLRFieldGetter(field, get_txtOpponentRight_40);
            app.RegisterCLRFieldSetter(field, set_txtOpponentRight_40);
            field = type.GetField("txtOpponentError", flag);
            app.RegisterCLRFieldGetter(field, get_txtOpponentError_41);
            app.RegisterCLRFieldSetter(field, set_txtOpponentError_41);
            field = type.GetField("txtOpponentConsume", flag);
            app.RegisterCLRFieldGetter(field, get_txtOpponentConsume_42);
            app.RegisterCLRFieldSetter(field, set_txtOpponentConsume_42);
            field = type.GetField("txtOpponentCoin", flag);
            app.RegisterCLRFieldGetter(field, get_txtOpponentCoin_43);
            app.RegisterCLRFieldSetter(field, set_txtOpponentCoin_43);
            // Lowercase initial, unlike MyRecord and EnemyRecordContent around it; GetField will
            // not find this field under any other casing.
            field = type.GetField("enemyRecordItem", flag);
            app.RegisterCLRFieldGetter(field, get_enemyRecordItem_44);
            app.RegisterCLRFieldSetter(field, set_enemyRecordItem_44);
            field = type.GetField("EnemyRecordContent", flag);
            app.RegisterCLRFieldGetter(field, get_EnemyRecordContent_45);
            app.RegisterCLRFieldSetter(field, set_EnemyRecordContent_45);
            field = type.GetField("txtCountDown", flag);
            app.RegisterCLRFieldGetter(field, get_txtCountDown_46);
            app.RegisterCLRFieldSetter(field, set_txtCountDown_46);
            field = type.GetField("TopicPanel", flag);
            app.RegisterCLRFieldGetter(field, get_TopicPanel_47);
            app.RegisterCLRFieldSetter(field, set_TopicPanel_47);
            field = type.GetField("txtMyAddScore", flag);
            app.RegisterCLRFieldGetter(field, get_txtMyAddScore_48);
            app.RegisterCLRFieldSetter(field, set_txtMyAddScore_48);
            // Last pair registered; index 49 matches the final getter and setter at the bottom of
            // the class.
            field = type.GetField("txtOpponentAddScore", flag);
            app.RegisterCLRFieldGetter(field, get_txtOpponentAddScore_49);
            app.RegisterCLRFieldSetter(field, set_txtOpponentAddScore_49);

        }



        /// <summary>
        /// Every getter has this shape: cast the target to the panel type, read the field, and
        /// return it as object. The cast throws InvalidCastException if o holds any other type. A
        /// null o passes the cast but throws NullReferenceException at the field read.
        /// </summary>
        static object get_togMusic_0(ref object o)
        {
            // o is only read; the ref modifier is part of the signature these accessors share, and
            // no accessor here reassigns it.
            return ((OnlinePKDoTheTitlePanel)o).togMusic;
        }
        /// <summary>
        /// Every setter has this shape: the first cast picks the target panel and the second
        /// converts v to the field's type. C# evaluates both casts before assigning, so a v of the
        /// wrong type throws InvalidCastException and leaves the old value in place. For
        /// reference-type fields such as this Toggle, a null v casts to null and clears the field.
        /// </summary>
        static void set_togMusic_0(ref object o, object v)
        {
            ((OnlinePKDoTheTitlePanel)o).togMusic = (UnityEngine.UI.Toggle)v;
        }
        static object get_gifSingleVictory_1(ref object o)
        {
            return ((OnlinePKDoTheTitlePanel)o).gifSingleVictory;
        }
        /// <summary>
        /// GIFPlay setter: a null v clears the reference, and any value that is not a GIFPlay or a
        /// subclass of it throws.
        /// </summary>
        static void set_gifSingleVictory_1(ref object o, object v)
        {
            ((OnlinePKDoTheTitlePanel)o).gifSingleVictory = (GIFPlay)v;
        }
        static object get_gifSingleFail_2(ref object o)
        {
            return ((OnlinePKDoTheTitlePanel)o).gifSingleFail;
        }
        static void set_gifSingleFail_2(ref object o, object v)
        {
            ((OnlinePKDoTheTitlePanel)o).gifSingleFail = (GIFPlay)v;
        }
        static object get_gifManyLeft_3(ref object o)
        {
            return ((OnlinePKDoTheTitlePanel)o).gifManyLeft;
        }
        static void set_gifManyLeft_3(ref object o, object v)
        {
            ((OnlinePKDoTheTitlePanel)o).gifManyLeft = (GIFPlay)v;
        }
        static object get_gifManyRight_4(ref object o)
        {
            return ((OnlinePKDoTheTitlePanel)o).gifManyRight;
        }
        static void set_gifManyRight_4(ref object o, object v)
        {
            ((OnlinePKDoTheTitlePanel)o).gifManyRight = (GIFPlay)v;
        }
        /// <summary>
        /// SinglePK_UI is one of several GameObject fields, along with the settlement panels, the
        /// state objects, PlayerItem and TopicPanel; the same null and cast rules apply to each of
        /// them.
        /// </summary>
        static object get_SinglePK_UI_5(ref object o)
        {
            return ((OnlinePKDoTheTitlePanel)o).SinglePK_UI;
        }
        static void set_SinglePK_UI_5(ref object o, object v)
        {
            ((OnlinePKDoTheTitlePanel)o).SinglePK_UI = (UnityEngine.GameObject)v;
        }
        static object get_opponentHeadErrorLogo_6(ref object o)
        {
            return ((OnlinePKDoTheTitlePanel)o).opponentHeadErrorLogo;
        }
        /// <summary>
        /// A GameObject passed here throws InvalidCastException even if it carries a Transform;
        /// callers must pass the Transform component itself.
        /// </summary>
        static void set_opponentHeadErrorLogo_6(ref object o, object v)
        {
            ((OnlinePKDoTheTitlePanel)o).opponentHeadErrorLogo = (UnityEngine.Transform)v;
        }
        static object get_myHeadErrorLogo_7(ref object o)
        {
            return ((OnlinePKDoTheTitlePanel)o).myHeadErrorLogo;
        }
        static void set_myHeadErrorLogo_7(ref object o, object v)
        {
            ((OnlinePKDoTheTitlePanel)o).myHeadErrorLogo = (UnityEngine.Transform)v;
        }
        static object get_SingleSettlementPanel_8(ref object o)
        {
            return ((OnlinePKDoTheTitlePanel)o).SingleSettlementPanel;
        }
        static void set_SingleSettlementPanel_8(ref object o, object v)
        {
            ((OnlinePKDoTheTitlePanel)o).SingleSettlementPanel = (UnityEngine.GameObject)v;
        }
        static object get_ManySettlementPanel_9(ref object o)
        {
            return ((OnlinePKDoTheTitlePanel)o).ManySettlementPanel;
        }
        static void set_ManySettlementPanel_9(ref object o, object v)
        {
            ((OnlinePKDoTheTitlePanel)o).ManySettlementPanel = (UnityEngine.GameObject)v;
        }
        static object get_audioSource_10(ref object o)
        {
            return ((OnlinePKDoTheTitlePanel)o).audioSource;
        }
        static void set_audioSource_10(ref object o, object v)
        {
            ((OnlinePKDoTheTitlePanel)o).audioSource = (UnityEngine.AudioSource)v;
        }
        /// <summary>
        /// Hands back whatever CqTweenVector3 reference the panel holds, or null if none is
        /// assigned; nothing is copied, so the script and the panel share the same object.
        /// </summary>
        static object get_imgMyAircraft_11(ref object o)
        {
            return ((OnlinePKDoTheTitlePanel)o).imgMyAircraft;
        }
        static void set_imgMyAircraft_11(ref object o, object v)
        {
            ((OnlinePKDoTheTitlePanel)o).imgMyAircraft = (CqTweenVector3)v;
        }
        /// <summary>
        /// Each call boxes a new copy of the Vector3, so repeated reads allocate, and edits to the
        /// copy never reach the panel.
        /// </summary>
        static object get_v_myStartingPoint_12(ref object o)
        {
            return ((OnlinePKDoTheTitlePanel)o).v_myStartingPoint;
        }
        /// <summary>
        /// Unboxing to Vector3 needs a non-null boxed Vector3. A null v throws
        /// NullReferenceException, and a boxed Vector2 or Vector4 throws InvalidCastException,
        /// because an unboxing cast performs no conversion.
        /// </summary>
        static void set_v_myStartingPoint_12(ref object o, object v)
        {
            ((OnlinePKDoTheTitlePanel)o).v_myStartingPoint = (UnityEngine.Vector3)v;
        }
        static object get_imgOpponentAircraft_13(ref object o)
        {
            return ((OnlinePKDoTheTitlePanel)o).imgOpponentAircraft;
        }
        static void set_imgOpponentAircraft_13(ref object o, object v)
        {
            ((OnlinePKDoTheTitlePanel)o).imgOpponentAircraft = (CqTweenVector3)v;
        }
        /// <summary>
        /// Same boxed-copy behavior as v_myStartingPoint: changing the result does not change the
        /// opponent's stored point.
        /// </summary>
        static object get_v_opponentStartingPoint_14(ref object o)
        {
            return ((OnlinePKDoTheTitlePanel)o).v_opponentStartingPoint;
        }
        /// <summary>
        /// Same unboxing rules as the other starting point: it needs an exact, non-null boxed
        /// Vector3.
        /// </summary>
        static void set_v_opponentStartingPoint_14(ref object o, object v)
        {
            ((OnlinePKDoTheTitlePanel)o).v_opponentStartingPoint = (UnityEngine.Vector3)v;
        }
        /// <summary>
        /// Returns the reference itself, so calls the script makes on it act on the live object the
        /// panel uses.
        /// </summary>
        static object get_imgIndex_15(ref object o)
        {
            return ((OnlinePKDoTheTitlePanel)o).imgIndex;
        }
        static void set_imgIndex_15(ref object o, object v)
        {
            ((OnlinePKDoTheTitlePanel)o).imgIndex = (CqTweenVector3)v;
        }
        static object get_imgCountDown_16(ref object o)
        {
            return ((OnlinePKDoTheTitlePanel)o).imgCountDown;
        }
        static void set_imgCountDown_16(ref object o, object v)
        {
            ((OnlinePKDoTheTitlePanel)o).imgCountDown = (CqTweenVector3)v;
        }
        static object get_myState_17(ref object o)
        {
            return ((OnlinePKDoTheTitlePanel)o).myState;
        }
        static void set_myState_17(ref object o, object v)
        {
            ((OnlinePKDoTheTitlePanel)o).myState = (UnityEngine.GameObject)v;
        }
        static object get_OpponentState_18(ref object o)
        {
            return ((OnlinePKDoTheTitlePanel)o).OpponentState;
        }
        static void set_OpponentState_18(ref object o, object v)
        {
            ((OnlinePKDoTheTitlePanel)o).OpponentState = (UnityEngine.GameObject)v;
        }
        /// <summary>
        /// Returns the RecordItem reference itself, so the script and the panel work on the same
        /// object.
        /// </summary>
        static object get_MyRecord_19(ref object o)
        {
            return ((OnlinePKDoTheTitlePanel)o).MyRecord;
        }
        /// <summary>
        /// Accepts any RecordItem, including the same instance stored in enemyRecordItem; nothing
        /// here stops both fields from pointing at one object.
        /// </summary>
        static void set_MyRecord_19(ref object o, object v)
        {
            ((OnlinePKDoTheTitlePanel)o).MyRecord = (RecordItem)v;
        }
        static object get_choiceTopic_SV_Item_20(ref object o)
        {
            return ((OnlinePKDoTheTitlePanel)o).choiceTopic_SV_Item;
        }
        static void set_choiceTopic_SV_Item_20(ref object o, object v)
        {
            ((OnlinePKDoTheTitlePanel)o).choiceTopic_SV_Item = (ChoiceTopic_SV_Item)v;
        }
        static object get_txtIndex_21(ref object o)
        {
            return ((OnlinePKDoTheTitlePanel)o).txtIndex;
        }
        static void set_txtIndex_21(ref object o, object v)
        {
            ((OnlinePKDoTheTitlePanel)o).txtIndex = (UnityEngine.UI.Text)v;
        }
        /// <summary>
        /// CanvasGroup field; the paired field at index 24 has the same type and the same cast
        /// rules.
        /// </summary>
        static object get_mySpeedOfProgress_22(ref object o)
        {
            return ((OnlinePKDoTheTitlePanel)o).mySpeedOfProgress;
        }
        /// <summary>
        /// A non-CanvasGroup component, such as an Image on the same object, throws
        /// InvalidCastException here instead of being looked up.
        /// </summary>
        static void set_mySpeedOfProgress_22(ref object o, object v)
        {
            ((OnlinePKDoTheTitlePanel)o).mySpeedOfProgress = (UnityEngine.CanvasGroup)v;
        }
        static object get_txtMyFraction_23(ref object o)
        {
            return ((OnlinePKDoTheTitlePanel)o).txtMyFraction;
        }
        static void set_txtMyFraction_23(ref object o, object v)
        {
            ((OnlinePKDoTheTitlePanel)o).txtMyFraction = (UnityEngine.UI.Text)v;
        }
        static object get_OpponentSpeedOfProgress_24(ref object o)
        {
            return ((OnlinePKDoTheTitlePanel)o).OpponentSpeedOfProgress;
        }
        static void set_OpponentSpeedOfProgress_24(ref object o, object v)
        {
            ((OnlinePKDoTheTitlePanel)o).OpponentSpeedOfProgress = (UnityEngine.CanvasGroup)v;
        }
        static object get_txtOpponentFraction_25(ref object o)
        {
            return ((OnlinePKDoTheTitlePanel)o).txtOpponentFraction;
        }
        static void set_txtOpponentFraction_25(ref object o, object v)
        {
            ((OnlinePKDoTheTitlePanel)o).txtOpponentFraction = (UnityEngine.UI.Text)v;
        }
        static object get_imgMyHead_26(ref object o)
        {
            return ((OnlinePKDoTheTitlePanel)o).imgMyHead;
        }
        /// <summary>
        /// Image setter: it takes the Image component directly; a Sprite or a GameObject fails the
        /// cast.
        /// </summary>
        static void set_imgMyHead_26(ref object o, object v)
        {
            ((OnlinePKDoTheTitlePanel)o).imgMyHead = (UnityEngine.UI.Image)v;
        }
        static object get_txtMyName_27(ref object o)
        {
            return ((OnlinePKDoTheTitlePanel)o).txtMyName;
        }
        static void set_txtMyName_27(ref object o, object v)
        {
            ((OnlinePKDoTheTitlePanel)o).txtMyName = (UnityEngine.UI.Text)v;
        }
        static object get_imgOpponentHead_28(ref object o)
        {
            return ((OnlinePKDoTheTitlePanel)o).imgOpponentHead;
        }
        static void set_imgOpponentHead_28(ref object o, object v)
        {
            ((OnlinePKDoTheTitlePanel)o).imgOpponentHead = (UnityEngine.UI.Image)v;
        }
        static object get_txtOpponentName_29(ref object o)
        {
            return ((OnlinePKDoTheTitlePanel)o).txtOpponentName;
        }
        static void set_txtOpponentName_29(ref object o, object v)
        {
            ((OnlinePKDoTheTitlePanel)o).txtOpponentName = (UnityEngine.UI.Text)v;
        }
        /// <summary>
        /// Returns the GameObject reference held by the panel; when nothing is assigned this is
        /// null.
        /// </summary>
        static object get_ManyState_30(ref object o)
        {
            return ((OnlinePKDoTheTitlePanel)o).ManyState;
        }
        static void set_ManyState_30(ref object o, object v)
        {
            ((OnlinePKDoTheTitlePanel)o).ManyState = (UnityEngine.GameObject)v;
        }
        static object get_PlayerItem_31(ref object o)
        {
            return ((OnlinePKDoTheTitlePanel)o).PlayerItem;
        }
        static void set_PlayerItem_31(ref object o, object v)
        {
            ((OnlinePKDoTheTitlePanel)o).PlayerItem = (UnityEngine.GameObject)v;
        }
        static object get_PlayerListContent_32(ref object o)
        {
            return ((OnlinePKDoTheTitlePanel)o).PlayerListContent;
        }
        static void set_PlayerListContent_32(ref object o, object v)
        {
            ((OnlinePKDoTheTitlePanel)o).PlayerListContent = (UnityEngine.Transform)v;
        }
        /// <summary>
        /// Returns a freshly boxed float on each call. Two results compared with == as object
        /// compare references, so they are unequal even when both heights are, for example, 120f.
        /// </summary>
        static object get_aircraftTotalHeight_33(ref object o)
        {
            return ((OnlinePKDoTheTitlePanel)o).aircraftTotalHeight;
        }
        /// <summary>
        /// A boxed float such as 120f is stored unchanged. Boxed 120 (int) or 120.0 (double) throws
        /// InvalidCastException, and a null v throws NullReferenceException, since a float cannot
        /// be null.
        /// </summary>
        static void set_aircraftTotalHeight_33(ref object o, object v)
        {
            ((OnlinePKDoTheTitlePanel)o).aircraftTotalHeight = (System.Single)v;
        }
        /// <summary>
        /// The first of ten Text fields (indices 34 to 43): five for the local side followed by
        /// five matching opponent fields, all with identical accessor shapes.
        /// </summary>
        static object get_txtMyAccuracy_34(ref object o)
        {
            return ((OnlinePKDoTheTitlePanel)o).txtMyAccuracy;
        }
        static void set_txtMyAccuracy_34(ref object o, object v)
        {
            ((OnlinePKDoTheTitlePanel)o).txtMyAccuracy = (UnityEngine.UI.Text)v;
        }
        static object get_txtMyRight_35(ref object o)
        {
            return ((OnlinePKDoTheTitlePanel)o).txtMyRight;
        }
        static void set_txtMyRight_35(ref object o, object v)
        {
            ((OnlinePKDoTheTitlePanel)o).txtMyRight = (UnityEngine.UI.Text)v;
        }
        static object get_txtMyError_36(ref object o)
        {
            return ((OnlinePKDoTheTitlePanel)o).txtMyError;
        }
        static void set_txtMyError_36(ref object o, object v)
        {
            ((OnlinePKDoTheTitlePanel)o).txtMyError = (UnityEngine.UI.Text)v;
        }
        static object get_txtMyConsume_37(ref object o)
        {
            return ((OnlinePKDoTheTitlePanel)o).txtMyConsume;
        }
        static void set_txtMyConsume_37(ref object o, object v)
        {
            ((OnlinePKDoTheTitlePanel)o).txtMyConsume = (UnityEngine.UI.Text)v;
        }
        static object get_txtMyCoin_38(ref object o)
        {
            return ((OnlinePKDoTheTitlePanel)o).txtMyCoin;
        }
        static void set_txtMyCoin_38(ref object o, object v)
        {
            ((OnlinePKDoTheTitlePanel)o).txtMyCoin = (UnityEngine.UI.Text)v;
        }
        static object get_txtOpponentAccuracy_39(ref object o)
        {
            return ((OnlinePKDoTheTitlePanel)o).txtOpponentAccuracy;
        }
        static void set_txtOpponentAccuracy_39(ref object o, object v)
        {
            ((OnlinePKDoTheTitlePanel)o).txtOpponentAccuracy = (UnityEngine.UI.Text)v;
        }
        static object get_txtOpponentRight_40(ref object o)
        {
            return ((OnlinePKDoTheTitlePanel)o).txtOpponentRight;
        }
        static void set_txtOpponentRight_40(ref object o, object v)
        {
            ((OnlinePKDoTheTitlePanel)o).txtOpponentRight = (UnityEngine.UI.Text)v;
        }
        static object get_txtOpponentError_41(ref object o)
        {
            return ((OnlinePKDoTheTitlePanel)o).txtOpponentError;
        }
        static void set_txtOpponentError_41(ref object o, object v)
        {
            ((OnlinePKDoTheTitlePanel)o).txtOpponentError = (UnityEngine.UI.Text)v;
        }
        static object get_txtOpponentConsume_42(ref object o)
        {
            return ((OnlinePKDoTheTitlePanel)o).txtOpponentConsume;
        }
        static void set_txtOpponentConsume_42(ref object o, object v)
        {
            ((OnlinePKDoTheTitlePanel)o).txtOpponentConsume = (UnityEngine.UI.Text)v;
        }
        static object get_txtOpponentCoin_43(ref object o)
        {
            return ((OnlinePKDoTheTitlePanel)o).txtOpponentCoin;
        }
        static void set_txtOpponentCoin_43(ref object o, object v)
        {
            ((OnlinePKDoTheTitlePanel)o).txtOpponentCoin = (UnityEngine.UI.Text)v;
        }
        /// <summary>
        /// Shares the RecordItem type with MyRecord; the field named inside the body is what makes
        /// it read enemyRecordItem.
        /// </summary>
        static object get_enemyRecordItem_44(ref object o)
        {
            return ((OnlinePKDoTheTitlePanel)o).enemyRecordItem;
        }
        static void set_enemyRecordItem_44(ref object o, object v)
        {
            ((OnlinePKDoTheTitlePanel)o).enemyRecordItem = (RecordItem)v;
        }
        static object get_EnemyRecordContent_45(ref object o)
        {
            return ((OnlinePKDoTheTitlePanel)o).EnemyRecordContent;
        }
        /// <summary>
        /// A Transform setter, like the two head logo fields and PlayerListContent; only the
        /// Transform component passes the cast.
        /// </summary>
        static void set_EnemyRecordContent_45(ref object o, object v)
        {
            ((OnlinePKDoTheTitlePanel)o).EnemyRecordContent = (UnityEngine.Transform)v;
        }
        static object get_txtCountDown_46(ref object o)
        {
            return ((OnlinePKDoTheTitlePanel)o).txtCountDown;
        }
        static void set_txtCountDown_46(ref object o, object v)
        {
            ((OnlinePKDoTheTitlePanel)o).txtCountDown = (UnityEngine.UI.Text)v;
        }
        /// <summary>
        /// GameObject getter; returns null if the panel has no TopicPanel assigned.
        /// </summary>
        static object get_TopicPanel_47(ref object o)
        {
            return ((OnlinePKDoTheTitlePanel)o).TopicPanel;
        }
        static void set_TopicPanel_47(ref object o, object v)
        {
            ((OnlinePKDoTheTitlePanel)o).TopicPanel = (UnityEngine.GameObject)v;
        }
        static object get_txtMyAddScore_48(ref object o)
        {
            return ((OnlinePKDoTheTitlePanel)o).txtMyAddScore;
        }
        static void set_txtMyAddScore_48(ref object o, object v)
        {
            ((OnlinePKDoTheTitlePanel)o).txtMyAddScore = (UnityEngine.UI.Text)v;
        }
        /// <summary>
        /// Final accessor pair, index 49, registered last in Register.
        /// </summary>
        static object get_txtOpponentAddScore_49(ref object o)
        {
            return ((OnlinePKDoTheTitlePanel)o).txtOpponentAddScore;
        }
        /// <summary>
        /// Text setter: a null v clears the reference, and a non-Text value throws
        /// InvalidCastException and leaves the previous Text in place.
        /// </summary>
        static void set_txtOpponentAddScore_49(ref object o, object v)
        {
            ((OnlinePKDoTheTitlePanel)o).txtOpponentAddScore = (UnityEngine.UI.Text)v;
        }
    }
}
