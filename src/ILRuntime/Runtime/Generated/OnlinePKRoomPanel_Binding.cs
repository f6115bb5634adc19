/*
 * Registers delegate accessors for the fields of OnlinePKRoomPanel with an ILRuntime AppDomain, so
 * interpreted script code can read and write those fields through direct casts instead of
 * reflection. Register is the only entry point. For each field it resolves a FieldInfo by its
 * exact name, then hands that FieldInfo, together with a matching static getter and setter, to the
 * AppDomain. Each getter casts the instance to OnlinePKRoomPanel and returns the field as object.
 * Each setter casts the incoming value to the field's declared type and stores it. Register has to
 * run before interpreted code touches these fields for the delegates to be used.
 */
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using System;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    /// <summary>
    /// Holds no state, since every member is static. The numeric suffix on each accessor pairs a
    /// getter with its setter and gives the field's position in Register's sequence.
    /// </summary>
    unsafe class OnlinePKRoomPanel_Binding
    {
        /// <summary>
        /// Performs 26 reflection lookups, one per field, and follows each with one getter
        /// registration and one setter registration.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly means a field inherited from a base class of OnlinePKRoomPanel is not
            // found here. Static is included alongside Instance, so a static field with the same
            // name would also match. If neither Public nor NonPublic were set, GetField would
            // match nothing.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;

            // Reused for every lookup; the next two registration calls consume each GetField
            // result before the variable is overwritten.
            FieldInfo field;
            // Resolved once and shared by all 26 lookups below.
            Type type_of_this_type = typeof(OnlinePKRoomPanel);
            // Names are matched exactly and case-sensitively, since no IgnoreCase flag is set. If
            // the field is renamed or removed from OnlinePKRoomPanel, GetField returns null, and
            // that null is what gets passed to both registrations.
            field = type_of_this_type.GetField("btnCopyRoomNumber", flag);
            // Worked example: when interpreted code reads panel.btnCopyRoomNumber, ILRuntime can
            // call get_btnCopyRoomNumber_0 with the panel as o and receive the Button as object,
            // which avoids FieldInfo.GetValue.
            app.RegisterCLRFieldGetter(field, get_btnCopyRoomNumber_0);
            // The setter is registered against the same FieldInfo, so both reads and writes of
            // this field go through this file's delegates.
            app.RegisterCLRFieldSetter(field, set_btnCopyRoomNumber_0);
            // The suffixes climb in step with the lookups: btnStartPK is the second field, so its
            // accessors end in _1, and the last field, m_img_S, ends in _25.
            field = type_of_this_type.GetField("btnStartPK", flag);
            app.RegisterCLRFieldGetter(field, get_btnStartPK_1);
            app.RegisterCLRFieldSetter(field, set_btnStartPK_1);
            field = type_of_this_type.GetField("btnSharePK", flag);
            app.RegisterCLRFieldGetter(field, get_btnSharePK_2);
            app.RegisterCLRFieldSetter(field, set_btnSharePK_2);
            field = type_of_this_type.GetField("btnGoToPanking", flag);
            app.RegisterCLRFieldGetter(field, get_btnGoToPanking_3);
            app.RegisterCLRFieldSetter(field, set_btnGoToPanking_3);
            field = type_of_this_type.GetField("btnReturn", flag);
            app.RegisterCLRFieldGetter(field, get_btnReturn_4);
            app.RegisterCLRFieldSetter(field, set_btnReturn_4);
            field = type_of_this_type.GetField("SinglePersonRoom", flag);
            app.RegisterCLRFieldGetter(field, get_SinglePersonRoom_5);
            app.RegisterCLRFieldSetter(field, set_SinglePersonRoom_5);
            field = type_of_this_type.GetField("ManyPeopleRoom", flag);
            app.RegisterCLRFieldGetter(field, get_ManyPeopleRoom_6);
            app.RegisterCLRFieldSetter(field, set_ManyPeopleRoom_6);
            field = type_of_this_type.GetField("CountDownTimer", flag);
            app.RegisterCLRFieldGetter(field, get_CountDownTimer_7);
            app.RegisterCLRFieldSetter(field, set_CountDownTimer_7);
            field = type_of_this_type.GetField("imgRoomNumber", flag);
            app.RegisterCLRFieldGetter(field, get_imgRoomNumber_8);
            app.RegisterCLRFieldSetter(field, set_imgRoomNumber_8);
            field = type_of_this_type.GetField("GardenEffect", flag);
            app.RegisterCLRFieldGetter(field, get_GardenEffect_9);
            app.RegisterCLRFieldSetter(field, set_GardenEffect_9);
            field = type_of_this_type.GetField("img_V", flag);
            app.RegisterCLRFieldGetter(field, get_img_V_10);
            app.RegisterCLRFieldSetter(field, set_img_V_10);
            field = type_of_this_type.GetField("img_S", flag);
            app.RegisterCLRFieldGetter(field, get_img_S_11);
            app.RegisterCLRFieldSetter(field, set_img_S_11);
            field = type_of_this_type.GetField("imgNumber", flag);
            app.RegisterCLRFieldGetter(field, get_imgNumber_12);
            app.RegisterCLRFieldSetter(field, set_imgNumber_12);
            // sprites is the only array-typed field here. Its accessors move the array reference
            // itself, not a copy of its elements.
            field = type_of_this_type.GetField("sprites", flag);
            app.RegisterCLRFieldGetter(field, get_sprites_13);
            app.RegisterCLRFieldSetter(field, set_sprites_13);
            field = type_of_this_type.GetField("txtRoomNumber", flag);
            app.RegisterCLRFieldGetter(field, get_txtRoomNumber_14);
            app.RegisterCLRFieldSetter(field, set_txtRoomNumber_14);
            field = type_of_this_type.GetField("txtSingleGuestRate", flag);
            app.RegisterCLRFieldGetter(field, get_txtSingleGuestRate_15);
            app.RegisterCLRFieldSetter(field, set_txtSingleGuestRate_15);
            field = type_of_this_type.GetField("txtSingleGuestName", flag);
            app.RegisterCLRFieldGetter(field, get_txtSingleGuestName_16);
            app.RegisterCLRFieldSetter(field, set_txtSingleGuestName_16);
            field = type_of_this_type.GetField("imgSingleGuestHead", flag);
            app.RegisterCLRFieldGetter(field, get_imgSingleGuestHead_17);
            app.RegisterCLRFieldSetter(field, set_imgSingleGuestHead_17);
            // Each delegate touches only its own field, so the order of registration among fields
            // does not matter to these accessors.
            field = type_of_this_type.GetField("playerItem", flag);
            app.RegisterCLRFieldGetter(field, get_playerItem_18);
            app.RegisterCLRFieldSetter(field, set_playerItem_18);
            field = type_of_this_type.GetField("ManyPlayer_Content", flag);
            app.RegisterCLRFieldGetter(field, get_ManyPlayer_Content_19);
            app.RegisterCLRFieldSetter(field, set_ManyPlayer_Content_19);
            field = type_of_this_type.GetField("txtRoomGradeInfo", flag);
            app.RegisterCLRFieldGetter(field, get_txtRoomGradeInfo_20);
            app.RegisterCLRFieldSetter(field, set_txtRoomGradeInfo_20);
            field = type_of_this_type.GetField("txtSingleHouseholderName", flag);
            app.RegisterCLRFieldGetter(field, get_txtSingleHouseholderName_21);
            app.RegisterCLRFieldSetter(field, set_txtSingleHouseholderName_21);
            field = type_of_this_type.GetField("txtSingleHouseholderRate", flag);
            app.RegisterCLRFieldGetter(field, get_txtSingleHouseholderRate_22);
            app.RegisterCLRFieldSetter(field, set_txtSingleHouseholderRate_22);
            field = type_of_this_type.GetField("imgSingleHouseholderHead", flag);
            app.RegisterCLRFieldGetter(field, get_imgSingleHouseholderHead_23);
            app.RegisterCLRFieldSetter(field, set_imgSingleHouseholderHead_23);
            field = type_of_this_type.GetField("m_img_V", flag);
            app.RegisterCLRFieldGetter(field, get_m_img_V_24);
            app.RegisterCLRFieldSetter(field, set_m_img_V_24);
            field = type_of_this_type.GetField("m_img_S", flag);
            app.RegisterCLRFieldGetter(field, get_m_img_S_25);
            app.RegisterCLRFieldSetter(field, set_m_img_S_25);

        }


        /// <summary>
        /// Casts o to OnlinePKRoomPanel. If o holds another type, the cast throws
        /// InvalidCastException. If o is null, the cast passes but reading the field throws
        /// NullReferenceException.
        /// </summary>
        static object get_btnCopyRoomNumber_0(ref object o)
        {
            return ((OnlinePKRoomPanel)o).btnCopyRoomNumber;
        }
        /// <summary>
        /// The cast of v to Button runs before the assignment, so a value of the wrong type throws
        /// InvalidCastException and leaves the field unchanged. A null v passes the cast and clears
        /// the field.
        /// </summary>
        static void set_btnCopyRoomNumber_0(ref object o, object v)
        {
            ((OnlinePKRoomPanel)o).btnCopyRoomNumber = (UnityEngine.UI.Button)v;
        }
        static object get_btnStartPK_1(ref object o)
        {
            return ((OnlinePKRoomPanel)o).btnStartPK;
        }
        /// <summary>
        /// Same shape as every setter in this class: o is only read, never reassigned, despite
        /// being passed by ref.
        /// </summary>
        static void set_btnStartPK_1(ref object o, object v)
        {
            ((OnlinePKRoomPanel)o).btnStartPK = (UnityEngine.UI.Button)v;
        }
        static object get_btnSharePK_2(ref object o)
        {
            return ((OnlinePKRoomPanel)o).btnSharePK;
        }
        static void set_btnSharePK_2(ref object o, object v)
        {
            ((OnlinePKRoomPanel)o).btnSharePK = (UnityEngine.UI.Button)v;
        }
        static object get_btnGoToPanking_3(ref object o)
        {
            return ((OnlinePKRoomPanel)o).btnGoToPanking;
        }
        static void set_btnGoToPanking_3(ref object o, object v)
        {
            ((OnlinePKRoomPanel)o).btnGoToPanking = (UnityEngine.UI.Button)v;
        }
        static object get_btnReturn_4(ref object o)
        {
            return ((OnlinePKRoomPanel)o).btnReturn;
        }
        static void set_btnReturn_4(ref object o, object v)
        {
            ((OnlinePKRoomPanel)o).btnReturn = (UnityEngine.UI.Button)v;
        }
        static object get_SinglePersonRoom_5(ref object o)
        {
            return ((OnlinePKRoomPanel)o).SinglePersonRoom;
        }
        /// <summary>
        /// GameObject-typed fields such as SinglePersonRoom accept only a GameObject. Passing a
        /// component that lives on that object, such as its Transform, fails the cast rather than
        /// being converted.
        /// </summary>
        static void set_SinglePersonRoom_5(ref object o, object v)
        {
            ((OnlinePKRoomPanel)o).SinglePersonRoom = (UnityEngine.GameObject)v;
        }
        static object get_ManyPeopleRoom_6(ref object o)
        {
            return ((OnlinePKRoomPanel)o).ManyPeopleRoom;
        }
        static void set_ManyPeopleRoom_6(ref object o, object v)
        {
            ((OnlinePKRoomPanel)o).ManyPeopleRoom = (UnityEngine.GameObject)v;
        }
        static object get_CountDownTimer_7(ref object o)
        {
            return ((OnlinePKRoomPanel)o).CountDownTimer;
        }
        static void set_CountDownTimer_7(ref object o, object v)
        {
            ((OnlinePKRoomPanel)o).CountDownTimer = (UnityEngine.GameObject)v;
        }
        static object get_imgRoomNumber_8(ref object o)
        {
            return ((OnlinePKRoomPanel)o).imgRoomNumber;
        }
        static void set_imgRoomNumber_8(ref object o, object v)
        {
            ((OnlinePKRoomPanel)o).imgRoomNumber = (UnityEngine.GameObject)v;
        }
        static object get_GardenEffect_9(ref object o)
        {
            return ((OnlinePKRoomPanel)o).GardenEffect;
        }
        /// <summary>
        /// GardenEffect is typed Image, so v must be the Image component itself; a GameObject
        /// carrying an Image fails the cast.
        /// </summary>
        static void set_GardenEffect_9(ref object o, object v)
        {
            ((OnlinePKRoomPanel)o).GardenEffect = (UnityEngine.UI.Image)v;
        }
        static object get_img_V_10(ref object o)
        {
            return ((OnlinePKRoomPanel)o).img_V;
        }
        /// <summary>
        /// v is cast to CqTweenVector3, the same type used for img_S, m_img_V and m_img_S. Each of
        /// those four fields has its own pair of accessors, so setting one never touches another.
        /// </summary>
        static void set_img_V_10(ref object o, object v)
        {
            ((OnlinePKRoomPanel)o).img_V = (CqTweenVector3)v;
        }
        static object get_img_S_11(ref object o)
        {
            return ((OnlinePKRoomPanel)o).img_S;
        }
        static void set_img_S_11(ref object o, object v)
        {
            ((OnlinePKRoomPanel)o).img_S = (CqTweenVector3)v;
        }
        static object get_imgNumber_12(ref object o)
        {
            return ((OnlinePKRoomPanel)o).imgNumber;
        }
        static void set_imgNumber_12(ref object o, object v)
        {
            ((OnlinePKRoomPanel)o).imgNumber = (UnityEngine.UI.Image)v;
        }
        /// <summary>
        /// Returns the panel's own array, not a copy, so element writes by the caller change what
        /// the panel holds.
        /// </summary>
        static object get_sprites_13(ref object o)
        {
            return ((OnlinePKRoomPanel)o).sprites;
        }
        /// <summary>
        /// Stores the array reference as given, so the caller and the panel share one array
        /// afterwards. Only a Sprite[] passes: an object[] holding sprites fails the cast.
        /// </summary>
        static void set_sprites_13(ref object o, object v)
        {
            ((OnlinePKRoomPanel)o).sprites = (UnityEngine.Sprite[])v;
        }
        static object get_txtRoomNumber_14(ref object o)
        {
            return ((OnlinePKRoomPanel)o).txtRoomNumber;
        }
        /// <summary>
        /// The Text setters, for txtRoomNumber and the five other txt fields, differ only in which
        /// field they write.
        /// </summary>
        static void set_txtRoomNumber_14(ref object o, object v)
        {
            ((OnlinePKRoomPanel)o).txtRoomNumber = (UnityEngine.UI.Text)v;
        }
        static object get_txtSingleGuestRate_15(ref object o)
        {
            return ((OnlinePKRoomPanel)o).txtSingleGuestRate;
        }
        static void set_txtSingleGuestRate_15(ref object o, object v)
        {
            ((OnlinePKRoomPanel)o).txtSingleGuestRate = (UnityEngine.UI.Text)v;
        }
        static object get_txtSingleGuestName_16(ref object o)
        {
            return ((OnlinePKRoomPanel)o).txtSingleGuestName;
        }
        static void set_txtSingleGuestName_16(ref object o, object v)
        {
            ((OnlinePKRoomPanel)o).txtSingleGuestName = (UnityEngine.UI.Text)v;
        }
        static object get_imgSingleGuestHead_17(ref object o)
        {
            return ((OnlinePKRoomPanel)o).imgSingleGuestHead;
        }
        static void set_imgSingleGuestHead_17(ref object o, object v)
        {
            ((OnlinePKRoomPanel)o).imgSingleGuestHead = (UnityEngine.UI.Image)v;
        }
        static object get_playerItem_18(ref object o)
        {
            return ((OnlinePKRoomPanel)o).playerItem;
        }
        static void set_playerItem_18(ref object o, object v)
        {
            ((OnlinePKRoomPanel)o).playerItem = (UnityEngine.GameObject)v;
        }
        static object get_ManyPlayer_Content_19(ref object o)
        {
            return ((OnlinePKRoomPanel)o).ManyPlayer_Content;
        }
        /// <summary>
        /// ManyPlayer_Content is the one Transform-typed field. RectTransform derives from
        /// Transform, so a RectTransform passes this cast.
        /// </summary>
        static void set_ManyPlayer_Content_19(ref object o, object v)
        {
            ((OnlinePKRoomPanel)o).ManyPlayer_Content = (UnityEngine.Transform)v;
        }
        static object get_txtRoomGradeInfo_20(ref object o)
        {
            return ((OnlinePKRoomPanel)o).txtRoomGradeInfo;
        }
        static void set_txtRoomGradeInfo_20(ref object o, object v)
        {
            ((OnlinePKRoomPanel)o).txtRoomGradeInfo = (UnityEngine.UI.Text)v;
        }
        static object get_txtSingleHouseholderName_21(ref object o)
        {
            return ((OnlinePKRoomPanel)o).txtSingleHouseholderName;
        }
        static void set_txtSingleHouseholderName_21(ref object o, object v)
        {
            ((OnlinePKRoomPanel)o).txtSingleHouseholderName = (UnityEngine.UI.Text)v;
        }
        static object get_txtSingleHouseholderRate_22(ref object o)
        {
            return ((OnlinePKRoomPanel)o).txtSingleHouseholderRate;
        }
        static void set_txtSingleHouseholderRate_22(ref object o, object v)
        {
            ((OnlinePKRoomPanel)o).txtSingleHouseholderRate = (UnityEngine.UI.Text)v;
        }
        static object get_imgSingleHouseholderHead_23(ref object o)
        {
            return ((OnlinePKRoomPanel)o).imgSingleHouseholderHead;
        }
        static void set_imgSingleHouseholderHead_23(ref object o, object v)
        {
            ((OnlinePKRoomPanel)o).imgSingleHouseholderHead = (UnityEngine.UI.Image)v;
        }
        /// <summary>
        /// m_img_V and img_V are separate fields with separate accessors (_24 and _10); the getter
        /// for one never reads the other.
        /// </summary>
        static object get_m_img_V_24(ref object o)
        {
            return ((OnlinePKRoomPanel)o).m_img_V;
        }
        static void set_m_img_V_24(ref object o, object v)
        {
            ((OnlinePKRoomPanel)o).m_img_V = (CqTweenVector3)v;
        }
        static object get_m_img_S_25(ref object o)
        {
            return ((OnlinePKRoomPanel)o).m_img_S;
        }
        /// <summary>
        /// Last accessor pair. Its index 25 matches the final lookup in Register, which makes 26
        /// fields in all.
        /// </summary>
        static void set_m_img_S_25(ref object o, object v)
        {
            ((OnlinePKRoomPanel)o).m_img_S = (CqTweenVector3)v;
        }
    }
}
