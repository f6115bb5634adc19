/*
 * Lets interpreted code read and write 23 fields of DoTheTitlePanel through typed stubs and not
 * through reflection. Register looks up each field by name and registers one getter and one setter
 * for it with ILRuntime's AppDomain. Each getter casts the owner object to DoTheTitlePanel and
 * returns the field as object. Each setter casts the owner the same way, then casts the incoming
 * value to the field's declared type before storing it. No state is kept between calls; every stub
 * works only on the objects passed in.
 */
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Utils;
using System;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    unsafe class DoTheTitlePanel_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // Public and NonPublic together find fields of either visibility. DeclaredOnly
            // excludes fields inherited from base classes.
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            FieldInfo field;
            Type[] args;
            Type type = typeof(DoTheTitlePanel);

            // The single field variable is reused for each name, so both registrations for one
            // name have to happen before the next GetField call overwrites it.
            field = type.GetField("auxiliaryScrollRect_1", flag);
            // The numeric suffix on the stub names rises by one per field, from 0 here to 22 for
            // TestPaperContent. It is appended after any digit or underscore already in the field
            // name, as in auxiliaryScrollRect_1_0.
            app.RegisterCLRFieldGetter(field, get_auxiliaryScrollRect_1_0);
            app.RegisterCLRFieldSetter(field, set_auxiliaryScrollRect_1_0);
            field = type.GetField("btnSubmitAnswers", flag);
            app.RegisterCLRFieldGetter(field, get_btnSubmitAnswers_1);
            app.RegisterCLRFieldSetter(field, set_btnSubmitAnswers_1);
            field = type.GetField("btnLearnVideo", flag);
            app.RegisterCLRFieldGetter(field, get_btnLearnVideo_2);
            app.RegisterCLRFieldSetter(field, set_btnLearnVideo_2);
            field = type.GetField("btnSimilarTopic", flag);
            app.RegisterCLRFieldGetter(field, get_btnSimilarTopic_3);
            app.RegisterCLRFieldSetter(field, set_btnSimilarTopic_3);
            field = type.GetField("btnCloseFaceCamera", flag);
            app.RegisterCLRFieldGetter(field, get_btnCloseFaceCamera_4);
            app.RegisterCLRFieldSetter(field, set_btnCloseFaceCamera_4);
            field = type.GetField("btnOpenFaceCamera", flag);
            app.RegisterCLRFieldGetter(field, get_btnOpenFaceCamera_5);
            app.RegisterCLRFieldSetter(field, set_btnOpenFaceCamera_5);
            // The pairs from here to breakthroughProgress cast to types that are not in
            // UnityEngine. Each setter therefore accepts only a value that the cast to that
            // field's own type allows.
            field = type.GetField("navigationIdentification", flag);
            app.RegisterCLRFieldGetter(field, get_navigationIdentification_6);
            app.RegisterCLRFieldSetter(field, set_navigationIdentification_6);
            field = type.GetField("gettingStarsSlider", flag);
            app.RegisterCLRFieldGetter(field, get_gettingStarsSlider_7);
            app.RegisterCLRFieldSetter(field, set_gettingStarsSlider_7);
            field = type.GetField("breakthroughProgress", flag);
            app.RegisterCLRFieldGetter(field, get_breakthroughProgress_8);
            app.RegisterCLRFieldSetter(field, set_breakthroughProgress_8);
            // doTheTitlePanelGuide holds a DoTheTitlePanelGuide, the type whose two methods
            // DoTheTitlePanelGuide_Binding redirects.
            field = type.GetField("doTheTitlePanelGuide", flag);
            app.RegisterCLRFieldGetter(field, get_doTheTitlePanelGuide_9);
            app.RegisterCLRFieldSetter(field, set_doTheTitlePanelGuide_9);
            // The five topic fields from ChoiceTopic_ to AnswerTopic_ each cast to their own
            // DoTheTitle_ type. A value that does not fit that cast makes the setter throw
            // InvalidCastException.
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
            // SlidingMark_1 and SlidingMark_2 are both GameObject fields, but they are registered
            // as two separate pairs with their own stubs, so writing one never touches the other.
            field = type.GetField("SlidingMark_1", flag);
            app.RegisterCLRFieldGetter(field, get_SlidingMark_1_15);
            app.RegisterCLRFieldSetter(field, set_SlidingMark_1_15);
            field = type.GetField("SlidingMark_2", flag);
            app.RegisterCLRFieldGetter(field, get_SlidingMark_2_16);
            app.RegisterCLRFieldSetter(field, set_SlidingMark_2_16);
            field = type.GetField("videoExhibitionPanel", flag);
            app.RegisterCLRFieldGetter(field, get_videoExhibitionPanel_17);
            app.RegisterCLRFieldSetter(field, set_videoExhibitionPanel_17);
            field = type.GetField("txtIndex", flag);
            app.RegisterCLRFieldGetter(field, get_txtIndex_18);
            app.RegisterCLRFieldSetter(field, set_txtIndex_18);
            field = type.GetField("topIndex", flag);
            app.RegisterCLRFieldGetter(field, get_topIndex_19);
            app.RegisterCLRFieldSetter(field, set_topIndex_19);
            field = type.GetField("txtTimer", flag);
            app.RegisterCLRFieldGetter(field, get_txtTimer_20);
            app.RegisterCLRFieldSetter(field, set_txtTimer_20);
            field = type.GetField("txtName", flag);
            app.RegisterCLRFieldGetter(field, get_txtName_21);
            app.RegisterCLRFieldSetter(field, set_txtName_21);
            // TestPaperContent is the last field registered and gets suffix 22.
            field = type.GetField("TestPaperContent", flag);
            app.RegisterCLRFieldGetter(field, get_TestPaperContent_22);
            app.RegisterCLRFieldSetter(field, set_TestPaperContent_22);


        }



        /// <summary>
        /// The cast throws InvalidCastException if the interpreter passes an object of another
        /// type. Reading the field throws NullReferenceException if o is null.
        /// </summary>
        static object get_auxiliaryScrollRect_1_0(ref object o)
        {
            return ((DoTheTitlePanel)o).auxiliaryScrollRect_1;
        }
        /// <summary>
        /// The assignment through the cast compiles only because DoTheTitlePanel is a reference
        /// type, so the write lands on the shared instance itself. o is never reassigned, so the
        /// ref has no effect here.
        /// </summary>
        static void set_auxiliaryScrollRect_1_0(ref object o, object v)
        {
            ((DoTheTitlePanel)o).auxiliaryScrollRect_1 = (AuxiliaryScrollRect_1)v;
        }
        /// <summary>
        /// Returns the Button reference held in the field, or null if none is set.
        /// </summary>
        static object get_btnSubmitAnswers_1(ref object o)
        {
            return ((DoTheTitlePanel)o).btnSubmitAnswers;
        }
        /// <summary>
        /// Button is a class, so a null v casts without error and clears the field.
        /// </summary>
        static void set_btnSubmitAnswers_1(ref object o, object v)
        {
            ((DoTheTitlePanel)o).btnSubmitAnswers = (UnityEngine.UI.Button)v;
        }
        static object get_btnLearnVideo_2(ref object o)
        {
            return ((DoTheTitlePanel)o).btnLearnVideo;
        }
        /// <summary>
        /// The cast to Button is evaluated before the store, so a wrong-typed v throws and leaves
        /// the field unchanged.
        /// </summary>
        static void set_btnLearnVideo_2(ref object o, object v)
        {
            ((DoTheTitlePanel)o).btnLearnVideo = (UnityEngine.UI.Button)v;
        }
        static object get_btnSimilarTopic_3(ref object o)
        {
            return ((DoTheTitlePanel)o).btnSimilarTopic;
        }
        /// <summary>
        /// Same cast-then-store order as the other Button setters, so a failed cast leaves
        /// btnSimilarTopic as it was.
        /// </summary>
        static void set_btnSimilarTopic_3(ref object o, object v)
        {
            ((DoTheTitlePanel)o).btnSimilarTopic = (UnityEngine.UI.Button)v;
        }
        /// <summary>
        /// btnCloseFaceCamera and btnOpenFaceCamera are separate Button fields, each with its own
        /// getter and setter.
        /// </summary>
        static object get_btnCloseFaceCamera_4(ref object o)
        {
            return ((DoTheTitlePanel)o).btnCloseFaceCamera;
        }
        static void set_btnCloseFaceCamera_4(ref object o, object v)
        {
            ((DoTheTitlePanel)o).btnCloseFaceCamera = (UnityEngine.UI.Button)v;
        }
        static object get_btnOpenFaceCamera_5(ref object o)
        {
            return ((DoTheTitlePanel)o).btnOpenFaceCamera;
        }
        /// <summary>
        /// A null v clears btnOpenFaceCamera, because null casts to Button without error.
        /// </summary>
        static void set_btnOpenFaceCamera_5(ref object o, object v)
        {
            ((DoTheTitlePanel)o).btnOpenFaceCamera = (UnityEngine.UI.Button)v;
        }
        /// <summary>
        /// Returns navigationIdentification as object for the interpreter to use.
        /// </summary>
        static object get_navigationIdentification_6(ref object o)
        {
            return ((DoTheTitlePanel)o).navigationIdentification;
        }
        /// <summary>
        /// The cast to NavigationIdentification runs before the assignment, so a value of another
        /// type throws and the field keeps its old value.
        /// </summary>
        static void set_navigationIdentification_6(ref object o, object v)
        {
            ((DoTheTitlePanel)o).navigationIdentification = (NavigationIdentification)v;
        }
        static object get_gettingStarsSlider_7(ref object o)
        {
            return ((DoTheTitlePanel)o).gettingStarsSlider;
        }
        /// <summary>
        /// v must fit the cast to GettingStarsSlider; otherwise InvalidCastException is thrown
        /// before anything is stored.
        /// </summary>
        static void set_gettingStarsSlider_7(ref object o, object v)
        {
            ((DoTheTitlePanel)o).gettingStarsSlider = (GettingStarsSlider)v;
        }
        static object get_breakthroughProgress_8(ref object o)
        {
            return ((DoTheTitlePanel)o).breakthroughProgress;
        }
        /// <summary>
        /// Same rule for BreakthroughProgress: the cast fails before the field is written.
        /// </summary>
        static void set_breakthroughProgress_8(ref object o, object v)
        {
            ((DoTheTitlePanel)o).breakthroughProgress = (BreakthroughProgress)v;
        }
        static object get_doTheTitlePanelGuide_9(ref object o)
        {
            return ((DoTheTitlePanel)o).doTheTitlePanelGuide;
        }
        /// <summary>
        /// Stores the DoTheTitlePanelGuide instance whose OnOpenLearnGuide_1 and OnOpenLearnGuide_2
        /// are reachable through the other binding.
        /// </summary>
        static void set_doTheTitlePanelGuide_9(ref object o, object v)
        {
            ((DoTheTitlePanel)o).doTheTitlePanelGuide = (DoTheTitlePanelGuide)v;
        }
        static object get_ChoiceTopic__10(ref object o)
        {
            return ((DoTheTitlePanel)o).ChoiceTopic_;
        }
        /// <summary>
        /// Casts to DoTheTitle_ChoiceTopic; a value meant for one of the other topic fields must
        /// still pass this cast to be stored here.
        /// </summary>
        static void set_ChoiceTopic__10(ref object o, object v)
        {
            ((DoTheTitlePanel)o).ChoiceTopic_ = (DoTheTitle_ChoiceTopic)v;
        }
        static object get_MultipleTopic__11(ref object o)
        {
            return ((DoTheTitlePanel)o).MultipleTopic_;
        }
        /// <summary>
        /// MultipleTopic_ holds the DoTheTitle_MultipleTopic whose InitData is redirected in
        /// DoTheTitle_MultipleTopic_Binding.
        /// </summary>
        static void set_MultipleTopic__11(ref object o, object v)
        {
            ((DoTheTitlePanel)o).MultipleTopic_ = (DoTheTitle_MultipleTopic)v;
        }
        static object get_FillEmptyTopic__12(ref object o)
        {
            return ((DoTheTitlePanel)o).FillEmptyTopic_;
        }
        /// <summary>
        /// Casts to DoTheTitle_FillEmptyTopic before the store; a failed cast leaves
        /// FillEmptyTopic_ unchanged.
        /// </summary>
        static void set_FillEmptyTopic__12(ref object o, object v)
        {
            ((DoTheTitlePanel)o).FillEmptyTopic_ = (DoTheTitle_FillEmptyTopic)v;
        }
        static object get_JudgeTopic__13(ref object o)
        {
            return ((DoTheTitlePanel)o).JudgeTopic_;
        }
        static void set_JudgeTopic__13(ref object o, object v)
        {
            ((DoTheTitlePanel)o).JudgeTopic_ = (DoTheTitle_JudgeTopic)v;
        }
        static object get_AnswerTopic__14(ref object o)
        {
            return ((DoTheTitlePanel)o).AnswerTopic_;
        }
        /// <summary>
        /// Casts to DoTheTitle_AnswerTopic, the last of the five topic types.
        /// </summary>
        static void set_AnswerTopic__14(ref object o, object v)
        {
            ((DoTheTitlePanel)o).AnswerTopic_ = (DoTheTitle_AnswerTopic)v;
        }
        static object get_SlidingMark_1_15(ref object o)
        {
            return ((DoTheTitlePanel)o).SlidingMark_1;
        }
        static void set_SlidingMark_1_15(ref object o, object v)
        {
            ((DoTheTitlePanel)o).SlidingMark_1 = (UnityEngine.GameObject)v;
        }
        static object get_SlidingMark_2_16(ref object o)
        {
            return ((DoTheTitlePanel)o).SlidingMark_2;
        }
        /// <summary>
        /// GameObject is a class, so a null v clears SlidingMark_2.
        /// </summary>
        static void set_SlidingMark_2_16(ref object o, object v)
        {
            ((DoTheTitlePanel)o).SlidingMark_2 = (UnityEngine.GameObject)v;
        }
        static object get_videoExhibitionPanel_17(ref object o)
        {
            return ((DoTheTitlePanel)o).videoExhibitionPanel;
        }
        /// <summary>
        /// v must fit the cast to VideoExhibitionPanel, or the setter throws before storing
        /// anything.
        /// </summary>
        static void set_videoExhibitionPanel_17(ref object o, object v)
        {
            ((DoTheTitlePanel)o).videoExhibitionPanel = (VideoExhibitionPanel)v;
        }
        static object get_txtIndex_18(ref object o)
        {
            return ((DoTheTitlePanel)o).txtIndex;
        }
        /// <summary>
        /// txtIndex and topIndex share the type UnityEngine.UI.Text but are distinct fields, so
        /// writing one leaves the other untouched.
        /// </summary>
        static void set_txtIndex_18(ref object o, object v)
        {
            ((DoTheTitlePanel)o).txtIndex = (UnityEngine.UI.Text)v;
        }
        static object get_topIndex_19(ref object o)
        {
            return ((DoTheTitlePanel)o).topIndex;
        }
        /// <summary>
        /// A null v clears topIndex, since null casts to Text without error.
        /// </summary>
        static void set_topIndex_19(ref object o, object v)
        {
            ((DoTheTitlePanel)o).topIndex = (UnityEngine.UI.Text)v;
        }
        static object get_txtTimer_20(ref object o)
        {
            return ((DoTheTitlePanel)o).txtTimer;
        }
        /// <summary>
        /// Same Text cast as txtIndex; a value of another type throws InvalidCastException.
        /// </summary>
        static void set_txtTimer_20(ref object o, object v)
        {
            ((DoTheTitlePanel)o).txtTimer = (UnityEngine.UI.Text)v;
        }
        static object get_txtName_21(ref object o)
        {
            return ((DoTheTitlePanel)o).txtName;
        }
        /// <summary>
        /// txtName takes any Text reference, or null to clear it.
        /// </summary>
        static void set_txtName_21(ref object o, object v)
        {
            ((DoTheTitlePanel)o).txtName = (UnityEngine.UI.Text)v;
        }
        /// <summary>
        /// Returns the Transform held in TestPaperContent, or null if none is set.
        /// </summary>
        static object get_TestPaperContent_22(ref object o)
        {
            return ((DoTheTitlePanel)o).TestPaperContent;
        }
        /// <summary>
        /// Transform is a class, so null is accepted and clears the field; any other type makes the
        /// cast throw.
        /// </summary>
        static void set_TestPaperContent_22(ref object o, object v)
        {
            ((DoTheTitlePanel)o).TestPaperContent = (UnityEngine.Transform)v;
        }

    }
}
