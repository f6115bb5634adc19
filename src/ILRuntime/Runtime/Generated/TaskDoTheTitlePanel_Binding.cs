/*
 * Lets interpreted ILRuntime code read and write 23 fields of TaskDoTheTitlePanel through typed
 * delegates instead of general reflection. Register looks up each field by name once and hands the
 * AppDomain a getter and setter pair for it. At access time the runtime passes the instance boxed
 * as object. Each getter casts it and returns the field. Each setter also casts the incoming value
 * to the field's declared type before assigning. The accessors share no state; the only lasting
 * effect is what Register stores in the AppDomain.
 */
using Adapter;
using System;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using UnityEngine;

namespace ILRuntime.Runtime.Generated
{
    /// <summary>
    /// Holds only static members: Register as the single entry point, plus 46 accessor methods, two
    /// for each registered field.
    /// </summary>
    unsafe class TaskDoTheTitlePanel_Binding
    {
        /// <summary>
        /// For each field in turn, resolves a FieldInfo and registers both accessors against that
        /// same FieldInfo, so the runtime can route reads and writes of that field to these
        /// methods.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits lookups to fields declared on TaskDoTheTitlePanel itself, so an
            // inherited field with one of these names is not found. Public, NonPublic, Static and
            // Instance together let a field of any access level and either kind match.
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            FieldInfo field;
            Type[] args;
            // Every lookup below runs against this one Type, and the field variable is reused.
            // Each pair must therefore be registered before the next GetField call overwrites it.
            Type type = typeof(TaskDoTheTitlePanel);
            // GetField matches the name exactly and case-sensitively and returns null when no
            // declared field has it. Renaming a field on the panel means changing this string as
            // well as the typed accessors below.
            field = type.GetField("auxiliaryScrollRect_1", flag);
            // The numeric suffix on accessor names is only the registration index, running from 0
            // to 22; it carries no meaning at runtime.
            app.RegisterCLRFieldGetter(field, get_auxiliaryScrollRect_1_0);
            app.RegisterCLRFieldSetter(field, set_auxiliaryScrollRect_1_0);
            field = type.GetField("navigationIdentification", flag);
            app.RegisterCLRFieldGetter(field, get_navigationIdentification_1);
            app.RegisterCLRFieldSetter(field, set_navigationIdentification_1);
            field = type.GetField("btnSubmitAnswers", flag);
            app.RegisterCLRFieldGetter(field, get_btnSubmitAnswers_2);
            app.RegisterCLRFieldSetter(field, set_btnSubmitAnswers_2);
            field = type.GetField("btnLearnVideo", flag);
            app.RegisterCLRFieldGetter(field, get_btnLearnVideo_3);
            app.RegisterCLRFieldSetter(field, set_btnLearnVideo_3);
            field = type.GetField("btnTopicConsolidate", flag);
            app.RegisterCLRFieldGetter(field, get_btnTopicConsolidate_4);
            app.RegisterCLRFieldSetter(field, set_btnTopicConsolidate_4);
            field = type.GetField("btnReturnReport", flag);
            app.RegisterCLRFieldGetter(field, get_btnReturnReport_5);
            app.RegisterCLRFieldSetter(field, set_btnReturnReport_5);
            field = type.GetField("btnReturn", flag);
            app.RegisterCLRFieldGetter(field, get_btnReturn_6);
            app.RegisterCLRFieldSetter(field, set_btnReturn_6);
            field = type.GetField("gettingStarsSlider", flag);
            app.RegisterCLRFieldGetter(field, get_gettingStarsSlider_7);
            app.RegisterCLRFieldSetter(field, set_gettingStarsSlider_7);
            field = type.GetField("breakthroughProgress", flag);
            app.RegisterCLRFieldGetter(field, get_breakthroughProgress_8);
            app.RegisterCLRFieldSetter(field, set_breakthroughProgress_8);
            // Names ending in an underscore are looked up exactly as written, trailing underscore
            // included.
            field = type.GetField("ChoiceTopic_", flag);
            app.RegisterCLRFieldGetter(field, get_ChoiceTopic__9);
            app.RegisterCLRFieldSetter(field, set_ChoiceTopic__9);
            field = type.GetField("MultipleTopic_", flag);
            app.RegisterCLRFieldGetter(field, get_MultipleTopic__10);
            app.RegisterCLRFieldSetter(field, set_MultipleTopic__10);
            field = type.GetField("FillEmptyTopic_", flag);
            app.RegisterCLRFieldGetter(field, get_FillEmptyTopic__11);
            app.RegisterCLRFieldSetter(field, set_FillEmptyTopic__11);
            field = type.GetField("JudgeTopic_", flag);
            app.RegisterCLRFieldGetter(field, get_JudgeTopic__12);
            app.RegisterCLRFieldSetter(field, set_JudgeTopic__12);
            field = type.GetField("AnswerTopic_", flag);
            app.RegisterCLRFieldGetter(field, get_AnswerTopic__13);
            app.RegisterCLRFieldSetter(field, set_AnswerTopic__13);
            // SlidingMark_1 and SlidingMark_2 are two separate fields with their own accessor
            // pairs, indices 14 and 15.
            field = type.GetField("SlidingMark_1", flag);
            app.RegisterCLRFieldGetter(field, get_SlidingMark_1_14);
            app.RegisterCLRFieldSetter(field, set_SlidingMark_1_14);
            field = type.GetField("SlidingMark_2", flag);
            app.RegisterCLRFieldGetter(field, get_SlidingMark_2_15);
            app.RegisterCLRFieldSetter(field, set_SlidingMark_2_15);
            field = type.GetField("videoExhibitionPanel", flag);
            app.RegisterCLRFieldGetter(field, get_videoExhibitionPanel_16);
            app.RegisterCLRFieldSetter(field, set_videoExhibitionPanel_16);
            field = type.GetField("txtIndex", flag);
            app.RegisterCLRFieldGetter(field, get_txtIndex_17);
            app.RegisterCLRFieldSetter(field, set_txtIndex_17);
            field = type.GetField("topIndex", flag);
            app.RegisterCLRFieldGetter(field, get_topIndex_18);
            app.RegisterCLRFieldSetter(field, set_topIndex_18);
            field = type.GetField("txtType", flag);
            app.RegisterCLRFieldGetter(field, get_txtType_19);
            app.RegisterCLRFieldSetter(field, set_txtType_19);
            field = type.GetField("txtTimer", flag);
            app.RegisterCLRFieldGetter(field, get_txtTimer_20);
            app.RegisterCLRFieldSetter(field, set_txtTimer_20);
            field = type.GetField("TestPaperContent", flag);
            app.RegisterCLRFieldGetter(field, get_TestPaperContent_21);
            app.RegisterCLRFieldSetter(field, set_TestPaperContent_21);
            field = type.GetField("txtName", flag);
            app.RegisterCLRFieldGetter(field, get_txtName_22);
            app.RegisterCLRFieldSetter(field, set_txtName_22);

        }


        /// <summary>
        /// The cast throws InvalidCastException if o is not a TaskDoTheTitlePanel, and a null o
        /// ends in NullReferenceException on the field read. An unset reference field comes back as
        /// null.
        /// </summary>
        static object get_auxiliaryScrollRect_1_0(ref object o)
        {
            return ((TaskDoTheTitlePanel)o).auxiliaryScrollRect_1;
        }
        /// <summary>
        /// A null v passes the cast and stores null. A v whose runtime type is not
        /// AuxiliaryScrollRect_1 or derived from it throws InvalidCastException before anything is
        /// assigned.
        /// </summary>
        static void set_auxiliaryScrollRect_1_0(ref object o, object v)
        {
            ((TaskDoTheTitlePanel)o).auxiliaryScrollRect_1 = (AuxiliaryScrollRect_1)v;
        }
        static object get_navigationIdentification_1(ref object o)
        {
            return ((TaskDoTheTitlePanel)o).navigationIdentification;
        }
        static void set_navigationIdentification_1(ref object o, object v)
        {
            ((TaskDoTheTitlePanel)o).navigationIdentification = (NavigationIdentification)v;
        }
        static object get_btnSubmitAnswers_2(ref object o)
        {
            return ((TaskDoTheTitlePanel)o).btnSubmitAnswers;
        }
        /// <summary>
        /// The five button fields share this shape. The value must be a UnityEngine.UI.Button or a
        /// subclass of it, or null.
        /// </summary>
        static void set_btnSubmitAnswers_2(ref object o, object v)
        {
            ((TaskDoTheTitlePanel)o).btnSubmitAnswers = (UnityEngine.UI.Button)v;
        }
        static object get_btnLearnVideo_3(ref object o)
        {
            return ((TaskDoTheTitlePanel)o).btnLearnVideo;
        }
        static void set_btnLearnVideo_3(ref object o, object v)
        {
            ((TaskDoTheTitlePanel)o).btnLearnVideo = (UnityEngine.UI.Button)v;
        }
        static object get_btnTopicConsolidate_4(ref object o)
        {
            return ((TaskDoTheTitlePanel)o).btnTopicConsolidate;
        }
        static void set_btnTopicConsolidate_4(ref object o, object v)
        {
            ((TaskDoTheTitlePanel)o).btnTopicConsolidate = (UnityEngine.UI.Button)v;
        }
        static object get_btnReturnReport_5(ref object o)
        {
            return ((TaskDoTheTitlePanel)o).btnReturnReport;
        }
        static void set_btnReturnReport_5(ref object o, object v)
        {
            ((TaskDoTheTitlePanel)o).btnReturnReport = (UnityEngine.UI.Button)v;
        }
        static object get_btnReturn_6(ref object o)
        {
            return ((TaskDoTheTitlePanel)o).btnReturn;
        }
        static void set_btnReturn_6(ref object o, object v)
        {
            ((TaskDoTheTitlePanel)o).btnReturn = (UnityEngine.UI.Button)v;
        }
        static object get_gettingStarsSlider_7(ref object o)
        {
            return ((TaskDoTheTitlePanel)o).gettingStarsSlider;
        }
        /// <summary>
        /// Custom component types such as GettingStarsSlider follow the same rule: the cast accepts
        /// that type, a subclass or null.
        /// </summary>
        static void set_gettingStarsSlider_7(ref object o, object v)
        {
            ((TaskDoTheTitlePanel)o).gettingStarsSlider = (GettingStarsSlider)v;
        }
        static object get_breakthroughProgress_8(ref object o)
        {
            return ((TaskDoTheTitlePanel)o).breakthroughProgress;
        }
        static void set_breakthroughProgress_8(ref object o, object v)
        {
            ((TaskDoTheTitlePanel)o).breakthroughProgress = (BreakthroughProgress)v;
        }
        static object get_ChoiceTopic__9(ref object o)
        {
            return ((TaskDoTheTitlePanel)o).ChoiceTopic_;
        }
        /// <summary>
        /// The five topic fields each have their own DoTheTitle_ type, so a value of one topic type
        /// cannot be stored into another topic field; the cast rejects it.
        /// </summary>
        static void set_ChoiceTopic__9(ref object o, object v)
        {
            ((TaskDoTheTitlePanel)o).ChoiceTopic_ = (DoTheTitle_ChoiceTopic)v;
        }
        static object get_MultipleTopic__10(ref object o)
        {
            return ((TaskDoTheTitlePanel)o).MultipleTopic_;
        }
        static void set_MultipleTopic__10(ref object o, object v)
        {
            ((TaskDoTheTitlePanel)o).MultipleTopic_ = (DoTheTitle_MultipleTopic)v;
        }
        static object get_FillEmptyTopic__11(ref object o)
        {
            return ((TaskDoTheTitlePanel)o).FillEmptyTopic_;
        }
        static void set_FillEmptyTopic__11(ref object o, object v)
        {
            ((TaskDoTheTitlePanel)o).FillEmptyTopic_ = (DoTheTitle_FillEmptyTopic)v;
        }
        static object get_JudgeTopic__12(ref object o)
        {
            return ((TaskDoTheTitlePanel)o).JudgeTopic_;
        }
        static void set_JudgeTopic__12(ref object o, object v)
        {
            ((TaskDoTheTitlePanel)o).JudgeTopic_ = (DoTheTitle_JudgeTopic)v;
        }
        static object get_AnswerTopic__13(ref object o)
        {
            return ((TaskDoTheTitlePanel)o).AnswerTopic_;
        }
        static void set_AnswerTopic__13(ref object o, object v)
        {
            ((TaskDoTheTitlePanel)o).AnswerTopic_ = (DoTheTitle_AnswerTopic)v;
        }
        static object get_SlidingMark_1_14(ref object o)
        {
            return ((TaskDoTheTitlePanel)o).SlidingMark_1;
        }
        /// <summary>
        /// The SlidingMark fields hold a GameObject, not a component. Passing a component here
        /// fails the cast even when it sits on the right object.
        /// </summary>
        static void set_SlidingMark_1_14(ref object o, object v)
        {
            ((TaskDoTheTitlePanel)o).SlidingMark_1 = (UnityEngine.GameObject)v;
        }
        static object get_SlidingMark_2_15(ref object o)
        {
            return ((TaskDoTheTitlePanel)o).SlidingMark_2;
        }
        static void set_SlidingMark_2_15(ref object o, object v)
        {
            ((TaskDoTheTitlePanel)o).SlidingMark_2 = (UnityEngine.GameObject)v;
        }
        static object get_videoExhibitionPanel_16(ref object o)
        {
            return ((TaskDoTheTitlePanel)o).videoExhibitionPanel;
        }
        static void set_videoExhibitionPanel_16(ref object o, object v)
        {
            ((TaskDoTheTitlePanel)o).videoExhibitionPanel = (VideoExhibitionPanel)v;
        }
        static object get_txtIndex_17(ref object o)
        {
            return ((TaskDoTheTitlePanel)o).txtIndex;
        }
        /// <summary>
        /// txtIndex, topIndex, txtType, txtTimer and txtName are all UnityEngine.UI.Text, so any
        /// Text can be assigned to any of them without a cast error.
        /// </summary>
        static void set_txtIndex_17(ref object o, object v)
        {
            ((TaskDoTheTitlePanel)o).txtIndex = (UnityEngine.UI.Text)v;
        }
        static object get_topIndex_18(ref object o)
        {
            return ((TaskDoTheTitlePanel)o).topIndex;
        }
        static void set_topIndex_18(ref object o, object v)
        {
            ((TaskDoTheTitlePanel)o).topIndex = (UnityEngine.UI.Text)v;
        }
        static object get_txtType_19(ref object o)
        {
            return ((TaskDoTheTitlePanel)o).txtType;
        }
        static void set_txtType_19(ref object o, object v)
        {
            ((TaskDoTheTitlePanel)o).txtType = (UnityEngine.UI.Text)v;
        }
        static object get_txtTimer_20(ref object o)
        {
            return ((TaskDoTheTitlePanel)o).txtTimer;
        }
        static void set_txtTimer_20(ref object o, object v)
        {
            ((TaskDoTheTitlePanel)o).txtTimer = (UnityEngine.UI.Text)v;
        }
        static object get_TestPaperContent_21(ref object o)
        {
            return ((TaskDoTheTitlePanel)o).TestPaperContent;
        }
        /// <summary>
        /// The field is typed as Transform, so a RectTransform, which derives from Transform, is
        /// accepted too.
        /// </summary>
        static void set_TestPaperContent_21(ref object o, object v)
        {
            ((TaskDoTheTitlePanel)o).TestPaperContent = (UnityEngine.Transform)v;
        }
        /// <summary>
        /// Last pair, index 22. Adding a field takes a GetField call in Register plus a getter and
        /// setter written in this same pattern.
        /// </summary>
        static object get_txtName_22(ref object o)
        {
            return ((TaskDoTheTitlePanel)o).txtName;
        }
        static void set_txtName_22(ref object o, object v)
        {
            ((TaskDoTheTitlePanel)o).txtName = (UnityEngine.UI.Text)v;
        }


    }
}
