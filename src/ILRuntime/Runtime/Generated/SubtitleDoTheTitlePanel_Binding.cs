/*
 * Lets interpreted code read and write twenty-one fields of SubtitleDoTheTitlePanel through direct
 * delegates: buttons, text labels, marker GameObjects, a content Transform and references to other
 * panel and question-type objects. Register resolves each field once by name with reflection and
 * registers one getter and one setter per field with the AppDomain. After that, each access from
 * the interpreter calls one of the static pairs below, which cast the boxed target to
 * SubtitleDoTheTitlePanel and read or assign one field.
 */
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Utils;
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

namespace ILRuntime.Runtime.Generated
{
    unsafe class SubtitleDoTheTitlePanel_Binding
    {
        /// <summary>
        /// Each GetField block feeds the shared field variable to the two Register calls right
        /// after it, so those calls must stay with their lookup, while the blocks themselves can be
        /// reordered. A misspelt name makes GetField return null for that field.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly finds only fields declared on SubtitleDoTheTitlePanel itself, not those
            // of a base class. Including both Public and NonPublic means a private field is found
            // as readily as a public one.
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
            FieldInfo field;
            Type type = typeof(global::SubtitleDoTheTitlePanel);

            // The _1 in auxiliaryScrollRect_1 is part of the field's own name. The accessor names
            // append a further suffix, the field's position from 0 to 20 in this list, which is
            // why this pair is get_auxiliaryScrollRect_1_0 and set_auxiliaryScrollRect_1_0.
            field = type.GetField("auxiliaryScrollRect_1", flag);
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
            field = type.GetField("btnReturn", flag);
            app.RegisterCLRFieldGetter(field, get_btnReturn_4);
            app.RegisterCLRFieldSetter(field, set_btnReturn_4);
            field = type.GetField("gettingStarsSlider", flag);
            app.RegisterCLRFieldGetter(field, get_gettingStarsSlider_5);
            app.RegisterCLRFieldSetter(field, set_gettingStarsSlider_5);
            field = type.GetField("breakthroughProgress", flag);
            app.RegisterCLRFieldGetter(field, get_breakthroughProgress_6);
            app.RegisterCLRFieldSetter(field, set_breakthroughProgress_6);
            // The trailing underscore belongs to the field name ChoiceTopic_, which is why its
            // accessors have a double underscore before the index 7. The same holds for the four
            // topic fields that follow.
            field = type.GetField("ChoiceTopic_", flag);
            app.RegisterCLRFieldGetter(field, get_ChoiceTopic__7);
            app.RegisterCLRFieldSetter(field, set_ChoiceTopic__7);
            field = type.GetField("MultipleTopic_", flag);
            app.RegisterCLRFieldGetter(field, get_MultipleTopic__8);
            app.RegisterCLRFieldSetter(field, set_MultipleTopic__8);
            field = type.GetField("FillEmptyTopic_", flag);
            app.RegisterCLRFieldGetter(field, get_FillEmptyTopic__9);
            app.RegisterCLRFieldSetter(field, set_FillEmptyTopic__9);
            field = type.GetField("JudgeTopic_", flag);
            app.RegisterCLRFieldGetter(field, get_JudgeTopic__10);
            app.RegisterCLRFieldSetter(field, set_JudgeTopic__10);
            field = type.GetField("AnswerTopic_", flag);
            app.RegisterCLRFieldGetter(field, get_AnswerTopic__11);
            app.RegisterCLRFieldSetter(field, set_AnswerTopic__11);
            // SlidingMark_1 and SlidingMark_2 are two separate fields, each with its own accessor
            // pair, at indices 12 and 13.
            field = type.GetField("SlidingMark_1", flag);
            app.RegisterCLRFieldGetter(field, get_SlidingMark_1_12);
            app.RegisterCLRFieldSetter(field, set_SlidingMark_1_12);
            field = type.GetField("SlidingMark_2", flag);
            app.RegisterCLRFieldGetter(field, get_SlidingMark_2_13);
            app.RegisterCLRFieldSetter(field, set_SlidingMark_2_13);
            field = type.GetField("videoExhibitionPanel", flag);
            app.RegisterCLRFieldGetter(field, get_videoExhibitionPanel_14);
            app.RegisterCLRFieldSetter(field, set_videoExhibitionPanel_14);
            field = type.GetField("txtIndex", flag);
            app.RegisterCLRFieldGetter(field, get_txtIndex_15);
            app.RegisterCLRFieldSetter(field, set_txtIndex_15);
            field = type.GetField("topIndex", flag);
            app.RegisterCLRFieldGetter(field, get_topIndex_16);
            app.RegisterCLRFieldSetter(field, set_topIndex_16);
            field = type.GetField("txtType", flag);
            app.RegisterCLRFieldGetter(field, get_txtType_17);
            app.RegisterCLRFieldSetter(field, set_txtType_17);
            field = type.GetField("txtTimer", flag);
            app.RegisterCLRFieldGetter(field, get_txtTimer_18);
            app.RegisterCLRFieldSetter(field, set_txtTimer_18);
            field = type.GetField("txtName", flag);
            app.RegisterCLRFieldGetter(field, get_txtName_19);
            app.RegisterCLRFieldSetter(field, set_txtName_19);
            // TestPaperContent is the last field, at index 20. A field added to
            // SubtitleDoTheTitlePanel has no accessor until its own block is added here.
            field = type.GetField("TestPaperContent", flag);
            app.RegisterCLRFieldGetter(field, get_TestPaperContent_20);
            app.RegisterCLRFieldSetter(field, set_TestPaperContent_20);
        }

        /// <summary>
        /// If o is not a SubtitleDoTheTitlePanel the cast throws InvalidCastException. A null o
        /// passes the cast and then throws NullReferenceException on the field read.
        /// </summary>
        static object get_auxiliaryScrollRect_1_0(ref object o)
        {
            return ((global::SubtitleDoTheTitlePanel)o).auxiliaryScrollRect_1;
        }
        /// <summary>
        /// Writing through ((SubtitleDoTheTitlePanel)o) compiles only for a reference type, so the
        /// field is set on the caller's instance and o is never reassigned. v must hold an
        /// AuxiliaryScrollRect_1; otherwise the cast throws InvalidCastException and the field
        /// keeps its old value.
        /// </summary>
        static void set_auxiliaryScrollRect_1_0(ref object o, object v)
        {
            ((global::SubtitleDoTheTitlePanel)o).auxiliaryScrollRect_1 = (global::AuxiliaryScrollRect_1)v;
        }
        static object get_navigationIdentification_1(ref object o)
        {
            return ((global::SubtitleDoTheTitlePanel)o).navigationIdentification;
        }
        static void set_navigationIdentification_1(ref object o, object v)
        {
            ((global::SubtitleDoTheTitlePanel)o).navigationIdentification = (global::NavigationIdentification)v;
        }
        /// <summary>
        /// Returns the Button reference itself, so the caller and the panel share one Button
        /// object. null is returned when nothing is assigned.
        /// </summary>
        static object get_btnSubmitAnswers_2(ref object o)
        {
            return ((global::SubtitleDoTheTitlePanel)o).btnSubmitAnswers;
        }
        /// <summary>
        /// Button is a class, so a null v is accepted and clears the field. Any object that is not
        /// a Button, such as a GameObject, throws InvalidCastException.
        /// </summary>
        static void set_btnSubmitAnswers_2(ref object o, object v)
        {
            ((global::SubtitleDoTheTitlePanel)o).btnSubmitAnswers = (UnityEngine.UI.Button)v;
        }
        static object get_btnLearnVideo_3(ref object o)
        {
            return ((global::SubtitleDoTheTitlePanel)o).btnLearnVideo;
        }
        static void set_btnLearnVideo_3(ref object o, object v)
        {
            ((global::SubtitleDoTheTitlePanel)o).btnLearnVideo = (UnityEngine.UI.Button)v;
        }
        static object get_btnReturn_4(ref object o)
        {
            return ((global::SubtitleDoTheTitlePanel)o).btnReturn;
        }
        static void set_btnReturn_4(ref object o, object v)
        {
            ((global::SubtitleDoTheTitlePanel)o).btnReturn = (UnityEngine.UI.Button)v;
        }
        static object get_gettingStarsSlider_5(ref object o)
        {
            return ((global::SubtitleDoTheTitlePanel)o).gettingStarsSlider;
        }
        static void set_gettingStarsSlider_5(ref object o, object v)
        {
            ((global::SubtitleDoTheTitlePanel)o).gettingStarsSlider = (global::GettingStarsSlider)v;
        }
        static object get_breakthroughProgress_6(ref object o)
        {
            return ((global::SubtitleDoTheTitlePanel)o).breakthroughProgress;
        }
        static void set_breakthroughProgress_6(ref object o, object v)
        {
            ((global::SubtitleDoTheTitlePanel)o).breakthroughProgress = (global::BreakthroughProgress)v;
        }
        static object get_ChoiceTopic__7(ref object o)
        {
            return ((global::SubtitleDoTheTitlePanel)o).ChoiceTopic_;
        }
        /// <summary>
        /// Each of the five topic setters accepts only its own type. A DoTheTitle_MultipleTopic
        /// passed here throws InvalidCastException unless it derives from DoTheTitle_ChoiceTopic.
        /// </summary>
        static void set_ChoiceTopic__7(ref object o, object v)
        {
            ((global::SubtitleDoTheTitlePanel)o).ChoiceTopic_ = (global::DoTheTitle_ChoiceTopic)v;
        }
        static object get_MultipleTopic__8(ref object o)
        {
            return ((global::SubtitleDoTheTitlePanel)o).MultipleTopic_;
        }
        static void set_MultipleTopic__8(ref object o, object v)
        {
            ((global::SubtitleDoTheTitlePanel)o).MultipleTopic_ = (global::DoTheTitle_MultipleTopic)v;
        }
        static object get_FillEmptyTopic__9(ref object o)
        {
            return ((global::SubtitleDoTheTitlePanel)o).FillEmptyTopic_;
        }
        static void set_FillEmptyTopic__9(ref object o, object v)
        {
            ((global::SubtitleDoTheTitlePanel)o).FillEmptyTopic_ = (global::DoTheTitle_FillEmptyTopic)v;
        }
        static object get_JudgeTopic__10(ref object o)
        {
            return ((global::SubtitleDoTheTitlePanel)o).JudgeTopic_;
        }
        static void set_JudgeTopic__10(ref object o, object v)
        {
            ((global::SubtitleDoTheTitlePanel)o).JudgeTopic_ = (global::DoTheTitle_JudgeTopic)v;
        }
        static object get_AnswerTopic__11(ref object o)
        {
            return ((global::SubtitleDoTheTitlePanel)o).AnswerTopic_;
        }
        static void set_AnswerTopic__11(ref object o, object v)
        {
            ((global::SubtitleDoTheTitlePanel)o).AnswerTopic_ = (global::DoTheTitle_AnswerTopic)v;
        }
        static object get_SlidingMark_1_12(ref object o)
        {
            return ((global::SubtitleDoTheTitlePanel)o).SlidingMark_1;
        }
        /// <summary>
        /// SlidingMark_1 holds a GameObject, not a component. Passing a Transform or any other
        /// component fails the cast with InvalidCastException, while null is accepted.
        /// </summary>
        static void set_SlidingMark_1_12(ref object o, object v)
        {
            ((global::SubtitleDoTheTitlePanel)o).SlidingMark_1 = (UnityEngine.GameObject)v;
        }
        static object get_SlidingMark_2_13(ref object o)
        {
            return ((global::SubtitleDoTheTitlePanel)o).SlidingMark_2;
        }
        static void set_SlidingMark_2_13(ref object o, object v)
        {
            ((global::SubtitleDoTheTitlePanel)o).SlidingMark_2 = (UnityEngine.GameObject)v;
        }
        static object get_videoExhibitionPanel_14(ref object o)
        {
            return ((global::SubtitleDoTheTitlePanel)o).videoExhibitionPanel;
        }
        /// <summary>
        /// Assigning here only replaces the reference; the panel that was stored before is not
        /// hidden, destroyed or otherwise touched.
        /// </summary>
        static void set_videoExhibitionPanel_14(ref object o, object v)
        {
            ((global::SubtitleDoTheTitlePanel)o).videoExhibitionPanel = (global::VideoExhibitionPanel)v;
        }
        static object get_txtIndex_15(ref object o)
        {
            return ((global::SubtitleDoTheTitlePanel)o).txtIndex;
        }
        /// <summary>
        /// txtIndex and topIndex are distinct Text fields, so assigning one leaves the other
        /// unchanged.
        /// </summary>
        static void set_txtIndex_15(ref object o, object v)
        {
            ((global::SubtitleDoTheTitlePanel)o).txtIndex = (UnityEngine.UI.Text)v;
        }
        static object get_topIndex_16(ref object o)
        {
            return ((global::SubtitleDoTheTitlePanel)o).topIndex;
        }
        static void set_topIndex_16(ref object o, object v)
        {
            ((global::SubtitleDoTheTitlePanel)o).topIndex = (UnityEngine.UI.Text)v;
        }
        static object get_txtType_17(ref object o)
        {
            return ((global::SubtitleDoTheTitlePanel)o).txtType;
        }
        static void set_txtType_17(ref object o, object v)
        {
            ((global::SubtitleDoTheTitlePanel)o).txtType = (UnityEngine.UI.Text)v;
        }
        static object get_txtTimer_18(ref object o)
        {
            return ((global::SubtitleDoTheTitlePanel)o).txtTimer;
        }
        static void set_txtTimer_18(ref object o, object v)
        {
            ((global::SubtitleDoTheTitlePanel)o).txtTimer = (UnityEngine.UI.Text)v;
        }
        static object get_txtName_19(ref object o)
        {
            return ((global::SubtitleDoTheTitlePanel)o).txtName;
        }
        static void set_txtName_19(ref object o, object v)
        {
            ((global::SubtitleDoTheTitlePanel)o).txtName = (UnityEngine.UI.Text)v;
        }
        static object get_TestPaperContent_20(ref object o)
        {
            return ((global::SubtitleDoTheTitlePanel)o).TestPaperContent;
        }
        /// <summary>
        /// The cast accepts any Transform, including a RectTransform because that class derives
        /// from Transform. A GameObject throws InvalidCastException.
        /// </summary>
        static void set_TestPaperContent_20(ref object o, object v)
        {
            ((global::SubtitleDoTheTitlePanel)o).TestPaperContent = (UnityEngine.Transform)v;
        }
    }
}
