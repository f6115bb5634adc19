/*
 * Lets the ILRuntime interpreter read and write the public fields of OnlinePKPanel through
 * delegates instead of reflecting on every access. Register looks each field up once by name, then
 * hands the resulting FieldInfo to the AppDomain with a matching static getter and setter. Each
 * getter casts the boxed instance to OnlinePKPanel and returns the field. Each setter also casts
 * the incoming value to the field's declared type before storing it. Nothing is registered for an
 * AppDomain until Register has been called with it.
 */
using System;
using System.Reflection;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    /// <summary>
    /// Has no state of its own, since every member is static. The twenty-one fields are matched to
    /// their accessors by the numeric suffix, which follows the order of registration, for example
    /// enhanceScrollView is 0 and togHard is 20.
    /// </summary>
    unsafe class OnlinePKPanel_Binding
    {
        /// <summary>
        /// Runs one GetField lookup per field and registers a getter and a setter for it. The name
        /// strings must match the declared field names in OnlinePKPanel exactly, because GetField
        /// compares them case-sensitively when IgnoreCase is not in the flags.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits the lookup to fields declared on OnlinePKPanel itself, so a
            // public field inherited from a base class is not found; Instance and Static together
            // let either kind of field match.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            // The global:: prefix keeps the name from resolving to a type inside the
            // ILRuntime.Runtime.Generated namespace.
            Type type = typeof(global::OnlinePKPanel);
            // Reused for every lookup, so each getter and setter pair must come right after its
            // own GetField to attach to the field just found.
            System.Reflection.FieldInfo field;
            // GetField returns null when no public field with this exact name is declared on the
            // type, for example after the field is renamed.
            field = type.GetField("enhanceScrollView", flag);
            // The getter is registered before the setter, and both receive the same FieldInfo as
            // their key.
            app.RegisterCLRFieldGetter(field, get_enhanceScrollView_0);
            app.RegisterCLRFieldSetter(field, set_enhanceScrollView_0);
            field = type.GetField("btnRapidAccess", flag);
            app.RegisterCLRFieldGetter(field, get_btnRapidAccess_1);
            app.RegisterCLRFieldSetter(field, set_btnRapidAccess_1);
            // iptButtonList holds a List of Button, so its accessors pass the list reference
            // itself, never a copy of its items.
            field = type.GetField("iptButtonList", flag);
            app.RegisterCLRFieldGetter(field, get_iptButtonList_2);
            app.RegisterCLRFieldSetter(field, set_iptButtonList_2);
            field = type.GetField("btnChapter", flag);
            app.RegisterCLRFieldGetter(field, get_btnChapter_3);
            app.RegisterCLRFieldSetter(field, set_btnChapter_3);
            field = type.GetField("btnChapterChoicePanel", flag);
            app.RegisterCLRFieldGetter(field, get_btnChapterChoicePanel_4);
            app.RegisterCLRFieldSetter(field, set_btnChapterChoicePanel_4);
            field = type.GetField("allChoiceItem", flag);
            app.RegisterCLRFieldGetter(field, get_allChoiceItem_5);
            app.RegisterCLRFieldSetter(field, set_allChoiceItem_5);
            field = type.GetField("btnNext", flag);
            app.RegisterCLRFieldGetter(field, get_btnNext_6);
            app.RegisterCLRFieldSetter(field, set_btnNext_6);
            field = type.GetField("btnReturn", flag);
            app.RegisterCLRFieldGetter(field, get_btnReturn_7);
            app.RegisterCLRFieldSetter(field, set_btnReturn_7);
            field = type.GetField("btnGoToPanking", flag);
            app.RegisterCLRFieldGetter(field, get_btnGoToPanking_8);
            app.RegisterCLRFieldSetter(field, set_btnGoToPanking_8);
            field = type.GetField("RapidAccessPanel", flag);
            app.RegisterCLRFieldGetter(field, get_RapidAccessPanel_9);
            app.RegisterCLRFieldSetter(field, set_RapidAccessPanel_9);
            field = type.GetField("SetingPanel", flag);
            app.RegisterCLRFieldGetter(field, get_SetingPanel_10);
            app.RegisterCLRFieldSetter(field, set_SetingPanel_10);
            field = type.GetField("txtReceive_List", flag);
            app.RegisterCLRFieldGetter(field, get_txtReceive_List_11);
            app.RegisterCLRFieldSetter(field, set_txtReceive_List_11);
            field = type.GetField("DifficultyChoice", flag);
            app.RegisterCLRFieldGetter(field, get_DifficultyChoice_12);
            app.RegisterCLRFieldSetter(field, set_DifficultyChoice_12);
            field = type.GetField("gradeDropdown", flag);
            app.RegisterCLRFieldGetter(field, get_gradeDropdown_13);
            app.RegisterCLRFieldSetter(field, set_gradeDropdown_13);
            field = type.GetField("subjectDropdown", flag);
            app.RegisterCLRFieldGetter(field, get_subjectDropdown_14);
            app.RegisterCLRFieldSetter(field, set_subjectDropdown_14);
            field = type.GetField("txtSubjectInfo", flag);
            app.RegisterCLRFieldGetter(field, get_txtSubjectInfo_15);
            app.RegisterCLRFieldSetter(field, set_txtSubjectInfo_15);
            field = type.GetField("togChapterItem", flag);
            app.RegisterCLRFieldGetter(field, get_togChapterItem_16);
            app.RegisterCLRFieldSetter(field, set_togChapterItem_16);
            // ChapterContent is declared as a Transform, unlike the GameObject fields around it,
            // and its setter casts to match.
            field = type.GetField("ChapterContent", flag);
            app.RegisterCLRFieldGetter(field, get_ChapterContent_17);
            app.RegisterCLRFieldSetter(field, set_ChapterContent_17);
            field = type.GetField("togEasily", flag);
            app.RegisterCLRFieldGetter(field, get_togEasily_18);
            app.RegisterCLRFieldSetter(field, set_togEasily_18);
            field = type.GetField("togModerate", flag);
            app.RegisterCLRFieldGetter(field, get_togModerate_19);
            app.RegisterCLRFieldSetter(field, set_togModerate_19);
            field = type.GetField("togHard", flag);
            app.RegisterCLRFieldGetter(field, get_togHard_20);
            app.RegisterCLRFieldSetter(field, set_togHard_20);


        }



        /// <summary>
        /// Takes the instance by ref to fit the getter shape RegisterCLRFieldGetter accepts. The
        /// cast throws InvalidCastException if o is not an OnlinePKPanel, and reading the field
        /// throws NullReferenceException if o is null.
        /// </summary>
        static object get_enhanceScrollView_0(ref object o)
        {
            return ((global::OnlinePKPanel)o).enhanceScrollView;
        }
        /// <summary>
        /// Casts v to EnhanceScrollView before storing it, so a value of another type throws
        /// InvalidCastException, while a null v simply clears the field.
        /// </summary>
        static void set_enhanceScrollView_0(ref object o, object v)
        {
            ((global::OnlinePKPanel)o).enhanceScrollView = (EnhanceScrollView)v;
        }
        static object get_btnRapidAccess_1(ref object o)
        {
            return ((global::OnlinePKPanel)o).btnRapidAccess;
        }
        static void set_btnRapidAccess_1(ref object o, object v)
        {
            ((global::OnlinePKPanel)o).btnRapidAccess = (UnityEngine.UI.Button)v;
        }
        /// <summary>
        /// Returns the stored list reference, so changes made to the returned list are seen by the
        /// panel too.
        /// </summary>
        static object get_iptButtonList_2(ref object o)
        {
            return ((global::OnlinePKPanel)o).iptButtonList;
        }
        /// <summary>
        /// Stores the caller's list reference directly, so later edits made through either side
        /// appear in both.
        /// </summary>
        static void set_iptButtonList_2(ref object o, object v)
        {
            ((global::OnlinePKPanel)o).iptButtonList = (System.Collections.Generic.List<UnityEngine.UI.Button>)v;
        }
        static object get_btnChapter_3(ref object o)
        {
            return ((global::OnlinePKPanel)o).btnChapter;
        }
        static void set_btnChapter_3(ref object o, object v)
        {
            ((global::OnlinePKPanel)o).btnChapter = (UnityEngine.UI.Button)v;
        }
        static object get_btnChapterChoicePanel_4(ref object o)
        {
            return ((global::OnlinePKPanel)o).btnChapterChoicePanel;
        }
        /// <summary>
        /// The cast is to GameObject, the field's declared type, so passing a Button component here
        /// throws InvalidCastException.
        /// </summary>
        static void set_btnChapterChoicePanel_4(ref object o, object v)
        {
            ((global::OnlinePKPanel)o).btnChapterChoicePanel = (UnityEngine.GameObject)v;
        }
        static object get_allChoiceItem_5(ref object o)
        {
            return ((global::OnlinePKPanel)o).allChoiceItem;
        }
        static void set_allChoiceItem_5(ref object o, object v)
        {
            ((global::OnlinePKPanel)o).allChoiceItem = (UnityEngine.UI.Toggle)v;
        }
        static object get_btnNext_6(ref object o)
        {
            return ((global::OnlinePKPanel)o).btnNext;
        }
        static void set_btnNext_6(ref object o, object v)
        {
            ((global::OnlinePKPanel)o).btnNext = (UnityEngine.UI.Button)v;
        }
        static object get_btnReturn_7(ref object o)
        {
            return ((global::OnlinePKPanel)o).btnReturn;
        }
        static void set_btnReturn_7(ref object o, object v)
        {
            ((global::OnlinePKPanel)o).btnReturn = (UnityEngine.UI.Button)v;
        }
        static object get_btnGoToPanking_8(ref object o)
        {
            return ((global::OnlinePKPanel)o).btnGoToPanking;
        }
        static void set_btnGoToPanking_8(ref object o, object v)
        {
            ((global::OnlinePKPanel)o).btnGoToPanking = (UnityEngine.UI.Button)v;
        }
        static object get_RapidAccessPanel_9(ref object o)
        {
            return ((global::OnlinePKPanel)o).RapidAccessPanel;
        }
        static void set_RapidAccessPanel_9(ref object o, object v)
        {
            ((global::OnlinePKPanel)o).RapidAccessPanel = (UnityEngine.GameObject)v;
        }
        static object get_SetingPanel_10(ref object o)
        {
            return ((global::OnlinePKPanel)o).SetingPanel;
        }
        static void set_SetingPanel_10(ref object o, object v)
        {
            ((global::OnlinePKPanel)o).SetingPanel = (UnityEngine.GameObject)v;
        }
        /// <summary>
        /// Same reference-sharing rule as iptButtonList, but for a List of Text.
        /// </summary>
        static object get_txtReceive_List_11(ref object o)
        {
            return ((global::OnlinePKPanel)o).txtReceive_List;
        }
        /// <summary>
        /// A null v leaves the panel with no list, and any later reads of it through the getter
        /// return null.
        /// </summary>
        static void set_txtReceive_List_11(ref object o, object v)
        {
            ((global::OnlinePKPanel)o).txtReceive_List = (System.Collections.Generic.List<UnityEngine.UI.Text>)v;
        }
        static object get_DifficultyChoice_12(ref object o)
        {
            return ((global::OnlinePKPanel)o).DifficultyChoice;
        }
        static void set_DifficultyChoice_12(ref object o, object v)
        {
            ((global::OnlinePKPanel)o).DifficultyChoice = (UnityEngine.GameObject)v;
        }
        static object get_gradeDropdown_13(ref object o)
        {
            return ((global::OnlinePKPanel)o).gradeDropdown;
        }
        static void set_gradeDropdown_13(ref object o, object v)
        {
            ((global::OnlinePKPanel)o).gradeDropdown = (UnityEngine.UI.Dropdown)v;
        }
        static object get_subjectDropdown_14(ref object o)
        {
            return ((global::OnlinePKPanel)o).subjectDropdown;
        }
        static void set_subjectDropdown_14(ref object o, object v)
        {
            ((global::OnlinePKPanel)o).subjectDropdown = (UnityEngine.UI.Dropdown)v;
        }
        static object get_txtSubjectInfo_15(ref object o)
        {
            return ((global::OnlinePKPanel)o).txtSubjectInfo;
        }
        static void set_txtSubjectInfo_15(ref object o, object v)
        {
            ((global::OnlinePKPanel)o).txtSubjectInfo = (UnityEngine.UI.Text)v;
        }
        static object get_togChapterItem_16(ref object o)
        {
            return ((global::OnlinePKPanel)o).togChapterItem;
        }
        static void set_togChapterItem_16(ref object o, object v)
        {
            ((global::OnlinePKPanel)o).togChapterItem = (UnityEngine.GameObject)v;
        }
        static object get_ChapterContent_17(ref object o)
        {
            return ((global::OnlinePKPanel)o).ChapterContent;
        }
        /// <summary>
        /// Passing the GameObject that owns the Transform throws InvalidCastException, because a
        /// GameObject is not a Transform.
        /// </summary>
        static void set_ChapterContent_17(ref object o, object v)
        {
            ((global::OnlinePKPanel)o).ChapterContent = (UnityEngine.Transform)v;
        }
        static object get_togEasily_18(ref object o)
        {
            return ((global::OnlinePKPanel)o).togEasily;
        }
        static void set_togEasily_18(ref object o, object v)
        {
            ((global::OnlinePKPanel)o).togEasily = (UnityEngine.UI.Toggle)v;
        }
        static object get_togModerate_19(ref object o)
        {
            return ((global::OnlinePKPanel)o).togModerate;
        }
        static void set_togModerate_19(ref object o, object v)
        {
            ((global::OnlinePKPanel)o).togModerate = (UnityEngine.UI.Toggle)v;
        }
        /// <summary>
        /// Last of the 21 getters; its suffix 20 matches the final GetField in Register.
        /// </summary>
        static object get_togHard_20(ref object o)
        {
            return ((global::OnlinePKPanel)o).togHard;
        }
        /// <summary>
        /// Same cast rule as the other setters: a non-Toggle value throws InvalidCastException and
        /// null clears the field.
        /// </summary>
        static void set_togHard_20(ref object o, object v)
        {
            ((global::OnlinePKPanel)o).togHard = (UnityEngine.UI.Toggle)v;
        }
    }
}
