/*
 * Gives the ILRuntime interpreter direct, cast-based read and write access to twenty-eight fields
 * of DoTheExamPaperPanel. Register looks each field up by name with reflection and passes the
 * AppDomain its FieldInfo together with a static getter and setter. When interpreted code later
 * reads or writes that field, the AppDomain calls the matching pair. Each getter casts the boxed
 * instance and returns the field. Each setter casts both the instance and the new value before it
 * assigns. None of these accessors apply to an AppDomain on which Register has not run.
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
    /// Has no state and only static members, so it is used through Register and the delegates
    /// Register hands out. It is marked unsafe like the other generated bindings, although its own
    /// members use no pointers.
    /// </summary>
    unsafe class DoTheExamPaperPanel_Binding
    {
        /// <summary>
        /// Each block below handles one field: it fetches the FieldInfo, then registers a getter
        /// and a setter under it. The name string, the getter and the setter in a block must all
        /// refer to the same field, or the interpreter reads and writes the wrong member.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly with Public, NonPublic, Instance and Static matches a field of any
            // visibility declared directly on DoTheExamPaperPanel. It does not match a field
            // inherited from a base type, so GetField returns null for a field moved into a base
            // class.
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            // Reused for every lookup; each block overwrites it before registering.
            FieldInfo field;
            Type[] args;
            // The GetField strings below are checked only at run time, but the accessor bodies
            // name the fields directly. Renaming a field therefore breaks compilation of the
            // accessor, not just the lookup.
            Type type = typeof(DoTheExamPaperPanel);

            // The numeric suffix on each accessor name is its position in this sequence, 0 through
            // 27. Lookup does not depend on it, because the AppDomain keys the accessors by
            // FieldInfo.
            field = type.GetField("btnPageTo", flag);
            app.RegisterCLRFieldGetter(field, get_btnPageTo_0);
            app.RegisterCLRFieldSetter(field, set_btnPageTo_0);
            field = type.GetField("btnGOTOTopic", flag);
            app.RegisterCLRFieldGetter(field, get_btnGOTOTopic_1);
            app.RegisterCLRFieldSetter(field, set_btnGOTOTopic_1);
            // The field's own _1 and the position suffix combine here: get_auxiliaryScrollRect_1_2
            // is the getter for field auxiliaryScrollRect_1 at entry 2.
            field = type.GetField("auxiliaryScrollRect_1", flag);
            app.RegisterCLRFieldGetter(field, get_auxiliaryScrollRect_1_2);
            app.RegisterCLRFieldSetter(field, set_auxiliaryScrollRect_1_2);
            field = type.GetField("navigationIdentification", flag);
            app.RegisterCLRFieldGetter(field, get_navigationIdentification_3);
            app.RegisterCLRFieldSetter(field, set_navigationIdentification_3);
            field = type.GetField("btnHandInHand", flag);
            app.RegisterCLRFieldGetter(field, get_btnHandInHand_4);
            app.RegisterCLRFieldSetter(field, set_btnHandInHand_4);
            field = type.GetField("btnSubmitAnswers", flag);
            app.RegisterCLRFieldGetter(field, get_btnSubmitAnswers_5);
            app.RegisterCLRFieldSetter(field, set_btnSubmitAnswers_5);
            field = type.GetField("btnOpenVideo", flag);
            app.RegisterCLRFieldGetter(field, get_btnOpenVideo_6);
            app.RegisterCLRFieldSetter(field, set_btnOpenVideo_6);
            field = type.GetField("btnTopicConsolidation", flag);
            app.RegisterCLRFieldGetter(field, get_btnTopicConsolidation_7);
            app.RegisterCLRFieldSetter(field, set_btnTopicConsolidation_7);
            // SlidingMark_1 and SlidingMark_2 are entries 8 and 9, and their own digits are part
            // of the field names.
            field = type.GetField("SlidingMark_1", flag);
            app.RegisterCLRFieldGetter(field, get_SlidingMark_1_8);
            app.RegisterCLRFieldSetter(field, set_SlidingMark_1_8);
            field = type.GetField("SlidingMark_2", flag);
            app.RegisterCLRFieldGetter(field, get_SlidingMark_2_9);
            app.RegisterCLRFieldSetter(field, set_SlidingMark_2_9);
            // The field name ends in an underscore, so the accessor name get_ChoiceTopic__10 has
            // two underscores: one from the field and one before position 10.
            field = type.GetField("ChoiceTopic_", flag);
            app.RegisterCLRFieldGetter(field, get_ChoiceTopic__10);
            app.RegisterCLRFieldSetter(field, set_ChoiceTopic__10);
            field = type.GetField("MultipleTopic_", flag);
            app.RegisterCLRFieldGetter(field, get_MultipleTopic__11);
            app.RegisterCLRFieldSetter(field, set_MultipleTopic__11);
            field = type.GetField("FillEmptyTopic_", flag);
            app.RegisterCLRFieldGetter(field, get_FillEmptyTopic__12);
            app.RegisterCLRFieldSetter(field, set_FillEmptyTopic__12);
            field = type.GetField("JudgeTopic_", flag);
            app.RegisterCLRFieldGetter(field, get_JudgeTopic__13);
            app.RegisterCLRFieldSetter(field, set_JudgeTopic__13);
            field = type.GetField("AnswerTopic_", flag);
            app.RegisterCLRFieldGetter(field, get_AnswerTopic__14);
            app.RegisterCLRFieldSetter(field, set_AnswerTopic__14);
            // NavigationPanel is declared as a Transform, not as a panel type, and its setter
            // casts to Transform.
            field = type.GetField("NavigationPanel", flag);
            app.RegisterCLRFieldGetter(field, get_NavigationPanel_15);
            app.RegisterCLRFieldSetter(field, set_NavigationPanel_15);
            field = type.GetField("navigationIndexItem", flag);
            app.RegisterCLRFieldGetter(field, get_navigationIndexItem_16);
            app.RegisterCLRFieldSetter(field, set_navigationIndexItem_16);
            field = type.GetField("videoExhibitionPanel", flag);
            app.RegisterCLRFieldGetter(field, get_videoExhibitionPanel_17);
            app.RegisterCLRFieldSetter(field, set_videoExhibitionPanel_17);
            field = type.GetField("TestPaperContent", flag);
            app.RegisterCLRFieldGetter(field, get_TestPaperContent_18);
            app.RegisterCLRFieldSetter(field, set_TestPaperContent_18);
            field = type.GetField("txtName", flag);
            app.RegisterCLRFieldGetter(field, get_txtName_19);
            app.RegisterCLRFieldSetter(field, set_txtName_19);
            field = type.GetField("txtIndex", flag);
            app.RegisterCLRFieldGetter(field, get_txtIndex_20);
            app.RegisterCLRFieldSetter(field, set_txtIndex_20);
            field = type.GetField("topIndex", flag);
            app.RegisterCLRFieldGetter(field, get_topIndex_21);
            app.RegisterCLRFieldSetter(field, set_topIndex_21);
            field = type.GetField("ChoiceIndexContent", flag);
            app.RegisterCLRFieldGetter(field, get_ChoiceIndexContent_22);
            app.RegisterCLRFieldSetter(field, set_ChoiceIndexContent_22);
            field = type.GetField("FillEmptyIndexContent", flag);
            app.RegisterCLRFieldGetter(field, get_FillEmptyIndexContent_23);
            app.RegisterCLRFieldSetter(field, set_FillEmptyIndexContent_23);
            field = type.GetField("JudgeIndexContent", flag);
            app.RegisterCLRFieldGetter(field, get_JudgeIndexContent_24);
            app.RegisterCLRFieldSetter(field, set_JudgeIndexContent_24);
            field = type.GetField("MultipleIndexContent", flag);
            app.RegisterCLRFieldGetter(field, get_MultipleIndexContent_25);
            app.RegisterCLRFieldSetter(field, set_MultipleIndexContent_25);
            field = type.GetField("AnswerIndexContent", flag);
            app.RegisterCLRFieldGetter(field, get_AnswerIndexContent_26);
            app.RegisterCLRFieldSetter(field, set_AnswerIndexContent_26);
            // Final block, entry 27; its accessors are the last pair below.
            field = type.GetField("txtTimer", flag);
            app.RegisterCLRFieldGetter(field, get_txtTimer_27);
            app.RegisterCLRFieldSetter(field, set_txtTimer_27);


        }



        /// <summary>
        /// Shape shared by every getter here. o is the boxed target instance, and a non-matching
        /// type throws InvalidCastException. If o is null, the cast succeeds and the field read
        /// throws NullReferenceException. The field value goes back to the interpreter as object,
        /// so a null field comes back as null.
        /// </summary>
        static object get_btnPageTo_0(ref object o)
        {
            return ((DoTheExamPaperPanel)o).btnPageTo;
        }
        /// <summary>
        /// Shape shared by every setter here. v is cast to the field's declared type before
        /// assignment, so a null v clears the field. A value of another type throws
        /// InvalidCastException before anything is assigned, which leaves the field unchanged.
        /// </summary>
        static void set_btnPageTo_0(ref object o, object v)
        {
            ((DoTheExamPaperPanel)o).btnPageTo = (UnityEngine.UI.Button)v;
        }
        static object get_btnGOTOTopic_1(ref object o)
        {
            return ((DoTheExamPaperPanel)o).btnGOTOTopic;
        }
        static void set_btnGOTOTopic_1(ref object o, object v)
        {
            ((DoTheExamPaperPanel)o).btnGOTOTopic = (UnityEngine.UI.Button)v;
        }
        /// <summary>
        /// Returns the field typed AuxiliaryScrollRect_1, a type that matches the setter's cast
        /// below.
        /// </summary>
        static object get_auxiliaryScrollRect_1_2(ref object o)
        {
            return ((DoTheExamPaperPanel)o).auxiliaryScrollRect_1;
        }
        /// <summary>
        /// Accepts only an AuxiliaryScrollRect_1 or null; any other object throws on the cast.
        /// </summary>
        static void set_auxiliaryScrollRect_1_2(ref object o, object v)
        {
            ((DoTheExamPaperPanel)o).auxiliaryScrollRect_1 = (AuxiliaryScrollRect_1)v;
        }
        /// <summary>
        /// Returns the NavigationIdentification component stored on the panel.
        /// </summary>
        static object get_navigationIdentification_3(ref object o)
        {
            return ((DoTheExamPaperPanel)o).navigationIdentification;
        }
        /// <summary>
        /// Casts to NavigationIdentification, the field's declared type.
        /// </summary>
        static void set_navigationIdentification_3(ref object o, object v)
        {
            ((DoTheExamPaperPanel)o).navigationIdentification = (NavigationIdentification)v;
        }
        static object get_btnHandInHand_4(ref object o)
        {
            return ((DoTheExamPaperPanel)o).btnHandInHand;
        }
        static void set_btnHandInHand_4(ref object o, object v)
        {
            ((DoTheExamPaperPanel)o).btnHandInHand = (UnityEngine.UI.Button)v;
        }
        static object get_btnSubmitAnswers_5(ref object o)
        {
            return ((DoTheExamPaperPanel)o).btnSubmitAnswers;
        }
        static void set_btnSubmitAnswers_5(ref object o, object v)
        {
            ((DoTheExamPaperPanel)o).btnSubmitAnswers = (UnityEngine.UI.Button)v;
        }
        static object get_btnOpenVideo_6(ref object o)
        {
            return ((DoTheExamPaperPanel)o).btnOpenVideo;
        }
        static void set_btnOpenVideo_6(ref object o, object v)
        {
            ((DoTheExamPaperPanel)o).btnOpenVideo = (UnityEngine.UI.Button)v;
        }
        static object get_btnTopicConsolidation_7(ref object o)
        {
            return ((DoTheExamPaperPanel)o).btnTopicConsolidation;
        }
        static void set_btnTopicConsolidation_7(ref object o, object v)
        {
            ((DoTheExamPaperPanel)o).btnTopicConsolidation = (UnityEngine.UI.Button)v;
        }
        /// <summary>
        /// SlidingMark_1 is typed as a Button, the same as the btn fields, and its setter casts to
        /// Button.
        /// </summary>
        static object get_SlidingMark_1_8(ref object o)
        {
            return ((DoTheExamPaperPanel)o).SlidingMark_1;
        }
        static void set_SlidingMark_1_8(ref object o, object v)
        {
            ((DoTheExamPaperPanel)o).SlidingMark_1 = (UnityEngine.UI.Button)v;
        }
        static object get_SlidingMark_2_9(ref object o)
        {
            return ((DoTheExamPaperPanel)o).SlidingMark_2;
        }
        static void set_SlidingMark_2_9(ref object o, object v)
        {
            ((DoTheExamPaperPanel)o).SlidingMark_2 = (UnityEngine.UI.Button)v;
        }
        /// <summary>
        /// Returns the field typed RealPK_ChoiceTopic_New. The other four topic fields follow the
        /// same pattern with their own RealPK types.
        /// </summary>
        static object get_ChoiceTopic__10(ref object o)
        {
            return ((DoTheExamPaperPanel)o).ChoiceTopic_;
        }
        /// <summary>
        /// Each topic setter casts to its own RealPK type, so assigning a multiple-choice object to
        /// ChoiceTopic_ throws InvalidCastException.
        /// </summary>
        static void set_ChoiceTopic__10(ref object o, object v)
        {
            ((DoTheExamPaperPanel)o).ChoiceTopic_ = (RealPK_ChoiceTopic_New)v;
        }
        static object get_MultipleTopic__11(ref object o)
        {
            return ((DoTheExamPaperPanel)o).MultipleTopic_;
        }
        static void set_MultipleTopic__11(ref object o, object v)
        {
            ((DoTheExamPaperPanel)o).MultipleTopic_ = (RealPK_MultipleTopic_New)v;
        }
        static object get_FillEmptyTopic__12(ref object o)
        {
            return ((DoTheExamPaperPanel)o).FillEmptyTopic_;
        }
        static void set_FillEmptyTopic__12(ref object o, object v)
        {
            ((DoTheExamPaperPanel)o).FillEmptyTopic_ = (RealPK_FillEmptyTopic_New)v;
        }
        static object get_JudgeTopic__13(ref object o)
        {
            return ((DoTheExamPaperPanel)o).JudgeTopic_;
        }
        static void set_JudgeTopic__13(ref object o, object v)
        {
            ((DoTheExamPaperPanel)o).JudgeTopic_ = (RealPK_JudgeTopic_New)v;
        }
        static object get_AnswerTopic__14(ref object o)
        {
            return ((DoTheExamPaperPanel)o).AnswerTopic_;
        }
        static void set_AnswerTopic__14(ref object o, object v)
        {
            ((DoTheExamPaperPanel)o).AnswerTopic_ = (RealPK_AnswerTopic_New)v;
        }
        /// <summary>
        /// Returns a Transform, not a panel component.
        /// </summary>
        static object get_NavigationPanel_15(ref object o)
        {
            return ((DoTheExamPaperPanel)o).NavigationPanel;
        }
        /// <summary>
        /// Casts to UnityEngine.Transform; a GameObject passed here throws, because a GameObject is
        /// not a Transform.
        /// </summary>
        static void set_NavigationPanel_15(ref object o, object v)
        {
            ((DoTheExamPaperPanel)o).NavigationPanel = (UnityEngine.Transform)v;
        }
        static object get_navigationIndexItem_16(ref object o)
        {
            return ((DoTheExamPaperPanel)o).navigationIndexItem;
        }
        static void set_navigationIndexItem_16(ref object o, object v)
        {
            ((DoTheExamPaperPanel)o).navigationIndexItem = (NavigationIndexItem)v;
        }
        static object get_videoExhibitionPanel_17(ref object o)
        {
            return ((DoTheExamPaperPanel)o).videoExhibitionPanel;
        }
        static void set_videoExhibitionPanel_17(ref object o, object v)
        {
            ((DoTheExamPaperPanel)o).videoExhibitionPanel = (VideoExhibitionPanel)v;
        }
        static object get_TestPaperContent_18(ref object o)
        {
            return ((DoTheExamPaperPanel)o).TestPaperContent;
        }
        static void set_TestPaperContent_18(ref object o, object v)
        {
            ((DoTheExamPaperPanel)o).TestPaperContent = (UnityEngine.Transform)v;
        }
        static object get_txtName_19(ref object o)
        {
            return ((DoTheExamPaperPanel)o).txtName;
        }
        static void set_txtName_19(ref object o, object v)
        {
            ((DoTheExamPaperPanel)o).txtName = (UnityEngine.UI.Text)v;
        }
        static object get_txtIndex_20(ref object o)
        {
            return ((DoTheExamPaperPanel)o).txtIndex;
        }
        static void set_txtIndex_20(ref object o, object v)
        {
            ((DoTheExamPaperPanel)o).txtIndex = (UnityEngine.UI.Text)v;
        }
        /// <summary>
        /// topIndex is a Text component, not a number, despite its name.
        /// </summary>
        static object get_topIndex_21(ref object o)
        {
            return ((DoTheExamPaperPanel)o).topIndex;
        }
        /// <summary>
        /// Casts to Text, so passing a boxed int such as 3 throws InvalidCastException instead of
        /// setting a number.
        /// </summary>
        static void set_topIndex_21(ref object o, object v)
        {
            ((DoTheExamPaperPanel)o).topIndex = (UnityEngine.UI.Text)v;
        }
        static object get_ChoiceIndexContent_22(ref object o)
        {
            return ((DoTheExamPaperPanel)o).ChoiceIndexContent;
        }
        static void set_ChoiceIndexContent_22(ref object o, object v)
        {
            ((DoTheExamPaperPanel)o).ChoiceIndexContent = (UnityEngine.Transform)v;
        }
        static object get_FillEmptyIndexContent_23(ref object o)
        {
            return ((DoTheExamPaperPanel)o).FillEmptyIndexContent;
        }
        static void set_FillEmptyIndexContent_23(ref object o, object v)
        {
            ((DoTheExamPaperPanel)o).FillEmptyIndexContent = (UnityEngine.Transform)v;
        }
        static object get_JudgeIndexContent_24(ref object o)
        {
            return ((DoTheExamPaperPanel)o).JudgeIndexContent;
        }
        static void set_JudgeIndexContent_24(ref object o, object v)
        {
            ((DoTheExamPaperPanel)o).JudgeIndexContent = (UnityEngine.Transform)v;
        }
        static object get_MultipleIndexContent_25(ref object o)
        {
            return ((DoTheExamPaperPanel)o).MultipleIndexContent;
        }
        static void set_MultipleIndexContent_25(ref object o, object v)
        {
            ((DoTheExamPaperPanel)o).MultipleIndexContent = (UnityEngine.Transform)v;
        }
        static object get_AnswerIndexContent_26(ref object o)
        {
            return ((DoTheExamPaperPanel)o).AnswerIndexContent;
        }
        static void set_AnswerIndexContent_26(ref object o, object v)
        {
            ((DoTheExamPaperPanel)o).AnswerIndexContent = (UnityEngine.Transform)v;
        }
        /// <summary>
        /// Last getter, entry 27, registered by the final block of Register.
        /// </summary>
        static object get_txtTimer_27(ref object o)
        {
            return ((DoTheExamPaperPanel)o).txtTimer;
        }
        /// <summary>
        /// Last setter, entry 27; it casts to Text like the other txt fields.
        /// </summary>
        static void set_txtTimer_27(ref object o, object v)
        {
            ((DoTheExamPaperPanel)o).txtTimer = (UnityEngine.UI.Text)v;
        }



    }
}
