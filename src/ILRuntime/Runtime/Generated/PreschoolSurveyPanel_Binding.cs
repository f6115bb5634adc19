/*
 * Exposes 28 fields of PreschoolSurveyPanel to interpreted code: buttons, transforms, a toggle,
 * texts, an image, a sprite array, and references to PreschoolSurveyGuide, PointAnalysisItem and
 * ModularAnalysis objects. Register looks up each field by name and pairs it with a static getter
 * and setter, so reads and writes skip reflection. Every getter casts the receiver to
 * PreschoolSurveyPanel and returns the field. Every setter casts the receiver, and the incoming
 * value to the field's declared type, then assigns it. Suffix numbers follow registration order.
 */
using System;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe class PreschoolSurveyPanel_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // The flags include NonPublic and DeclaredOnly. Private fields are found, but a field
            // inherited from a base class of PreschoolSurveyPanel is not, because only members
            // declared on that type are searched.
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            FieldInfo field;
            Type type = typeof(global::PreschoolSurveyPanel);

            // Each field is fetched once, and the same FieldInfo keys both its getter and its
            // setter. The local is then reused for the next field, so each pair must be registered
            // before the next GetField call.
            field = type.GetField("btnStart", flag);
            app.RegisterCLRFieldGetter(field, get_btnStart_0);
            app.RegisterCLRFieldSetter(field, set_btnStart_0);
            field = type.GetField("btnImgSubjectBG", flag);
            app.RegisterCLRFieldGetter(field, get_btnImgSubjectBG_1);
            app.RegisterCLRFieldSetter(field, set_btnImgSubjectBG_1);
            field = type.GetField("btnChapterChoicePanel", flag);
            app.RegisterCLRFieldGetter(field, get_btnChapterChoicePanel_2);
            app.RegisterCLRFieldSetter(field, set_btnChapterChoicePanel_2);
            field = type.GetField("btnContinueTest", flag);
            app.RegisterCLRFieldGetter(field, get_btnContinueTest_3);
            app.RegisterCLRFieldSetter(field, set_btnContinueTest_3);
            field = type.GetField("allChoiceItem", flag);
            app.RegisterCLRFieldGetter(field, get_allChoiceItem_4);
            app.RegisterCLRFieldSetter(field, set_allChoiceItem_4);
            field = type.GetField("btnModularAnalysis", flag);
            app.RegisterCLRFieldGetter(field, get_btnModularAnalysis_5);
            app.RegisterCLRFieldSetter(field, set_btnModularAnalysis_5);
            field = type.GetField("btnKnowledgePointAnalysis", flag);
            app.RegisterCLRFieldGetter(field, get_btnKnowledgePointAnalysis_6);
            app.RegisterCLRFieldSetter(field, set_btnKnowledgePointAnalysis_6);
            field = type.GetField("btnAnalysis", flag);
            app.RegisterCLRFieldGetter(field, get_btnAnalysis_7);
            app.RegisterCLRFieldSetter(field, set_btnAnalysis_7);
            // preschoolSurveyGuide holds a PreschoolSurveyGuide, whose OnOpenLearnGuide has its
            // own redirection. Interpreted code can read this field and then call that method,
            // avoiding reflection on both steps.
            field = type.GetField("preschoolSurveyGuide", flag);
            app.RegisterCLRFieldGetter(field, get_preschoolSurveyGuide_8);
            app.RegisterCLRFieldSetter(field, set_preschoolSurveyGuide_8);
            field = type.GetField("togChapterItem", flag);
            app.RegisterCLRFieldGetter(field, get_togChapterItem_9);
            app.RegisterCLRFieldSetter(field, set_togChapterItem_9);
            field = type.GetField("TestCompletedPanel", flag);
            app.RegisterCLRFieldGetter(field, get_TestCompletedPanel_10);
            app.RegisterCLRFieldSetter(field, set_TestCompletedPanel_10);
            field = type.GetField("ContinueTestPanel", flag);
            app.RegisterCLRFieldGetter(field, get_ContinueTestPanel_11);
            app.RegisterCLRFieldSetter(field, set_ContinueTestPanel_11);
            // pointAnalysisItem is typed PointAnalysisItem, the class whose InitCurrentItem is
            // redirected in PointAnalysisItem_Binding.
            field = type.GetField("pointAnalysisItem", flag);
            app.RegisterCLRFieldGetter(field, get_pointAnalysisItem_12);
            app.RegisterCLRFieldSetter(field, set_pointAnalysisItem_12);
            // BasicsModular and ChallengeModular share the ModularAnalysis type but are separate
            // fields, each with its own accessor pair (suffixes 13 and 14).
            field = type.GetField("BasicsModular", flag);
            app.RegisterCLRFieldGetter(field, get_BasicsModular_13);
            app.RegisterCLRFieldSetter(field, set_BasicsModular_13);
            field = type.GetField("ChallengeModular", flag);
            app.RegisterCLRFieldGetter(field, get_ChallengeModular_14);
            app.RegisterCLRFieldSetter(field, set_ChallengeModular_14);
            field = type.GetField("btnShare", flag);
            app.RegisterCLRFieldGetter(field, get_btnShare_15);
            app.RegisterCLRFieldSetter(field, set_btnShare_15);
            field = type.GetField("ModularAnalysisPanel", flag);
            app.RegisterCLRFieldGetter(field, get_ModularAnalysisPanel_16);
            app.RegisterCLRFieldSetter(field, set_ModularAnalysisPanel_16);
            field = type.GetField("KnowledgePointAnalysisPanel", flag);
            app.RegisterCLRFieldGetter(field, get_KnowledgePointAnalysisPanel_17);
            app.RegisterCLRFieldSetter(field, set_KnowledgePointAnalysisPanel_17);
            field = type.GetField("txtCurrentInfo", flag);
            app.RegisterCLRFieldGetter(field, get_txtCurrentInfo_18);
            app.RegisterCLRFieldSetter(field, set_txtCurrentInfo_18);
            field = type.GetField("ChapterContent", flag);
            app.RegisterCLRFieldGetter(field, get_ChapterContent_19);
            app.RegisterCLRFieldSetter(field, set_ChapterContent_19);
            field = type.GetField("txtSubjectInfo", flag);
            app.RegisterCLRFieldGetter(field, get_txtSubjectInfo_20);
            app.RegisterCLRFieldSetter(field, set_txtSubjectInfo_20);
            field = type.GetField("pointAnalysisContent", flag);
            app.RegisterCLRFieldGetter(field, get_pointAnalysisContent_21);
            app.RegisterCLRFieldSetter(field, set_pointAnalysisContent_21);
            field = type.GetField("imgDuan", flag);
            app.RegisterCLRFieldGetter(field, get_imgDuan_22);
            app.RegisterCLRFieldSetter(field, set_imgDuan_22);
            field = type.GetField("txtDuan", flag);
            app.RegisterCLRFieldGetter(field, get_txtDuan_23);
            app.RegisterCLRFieldSetter(field, set_txtDuan_23);
            field = type.GetField("txtAccuracy", flag);
            app.RegisterCLRFieldGetter(field, get_txtAccuracy_24);
            app.RegisterCLRFieldSetter(field, set_txtAccuracy_24);
            field = type.GetField("txtTaking", flag);
            app.RegisterCLRFieldGetter(field, get_txtTaking_25);
            app.RegisterCLRFieldSetter(field, set_txtTaking_25);
            field = type.GetField("txtDoraCoin", flag);
            app.RegisterCLRFieldGetter(field, get_txtDoraCoin_26);
            app.RegisterCLRFieldSetter(field, set_txtDoraCoin_26);
            // sprites is the last registration. Its suffix, 27, is one less than the field count
            // of 28 because numbering starts at 0.
            field = type.GetField("sprites", flag);
            app.RegisterCLRFieldGetter(field, get_sprites_27);
            app.RegisterCLRFieldSetter(field, set_sprites_27);


        }



        /// <summary>
        /// Takes the receiver as ref object to match the registered getter shape. If o is not a
        /// PreschoolSurveyPanel, the cast throws InvalidCastException. If o is null, reading the
        /// field throws NullReferenceException.
        /// </summary>
        static object get_btnStart_0(ref object o)
        {
            return ((global::PreschoolSurveyPanel)o).btnStart;
        }

        /// <summary>
        /// Assigning through ((PreschoolSurveyPanel)o).btnStart compiles only because
        /// PreschoolSurveyPanel is a reference type, so the write lands on the caller's object. A
        /// null v casts and clears the field. A v that is not a Button throws InvalidCastException.
        /// </summary>
        static void set_btnStart_0(ref object o, object v)
        {
            ((global::PreschoolSurveyPanel)o).btnStart = (UnityEngine.UI.Button)v;
        }

        /// <summary>
        /// Returns the field's current reference. A field that has never been assigned yields null.
        /// </summary>
        static object get_btnImgSubjectBG_1(ref object o)
        {
            return ((global::PreschoolSurveyPanel)o).btnImgSubjectBG;
        }

        /// <summary>
        /// Follows the same cast rule as set_btnStart_0: v must be a UnityEngine.UI.Button or null.
        /// </summary>
        static void set_btnImgSubjectBG_1(ref object o, object v)
        {
            ((global::PreschoolSurveyPanel)o).btnImgSubjectBG = (UnityEngine.UI.Button)v;
        }

        /// <summary>
        /// btnChapterChoicePanel is declared as a Transform, so the object returned here is a
        /// Transform, not a Button.
        /// </summary>
        static object get_btnChapterChoicePanel_2(ref object o)
        {
            return ((global::PreschoolSurveyPanel)o).btnChapterChoicePanel;
        }

        /// <summary>
        /// v is cast to UnityEngine.Transform. Passing a Button throws InvalidCastException, even
        /// though several other btn fields take Buttons.
        /// </summary>
        static void set_btnChapterChoicePanel_2(ref object o, object v)
        {
            ((global::PreschoolSurveyPanel)o).btnChapterChoicePanel = (UnityEngine.Transform)v;
        }

        static object get_btnContinueTest_3(ref object o)
        {
            return ((global::PreschoolSurveyPanel)o).btnContinueTest;
        }

        /// <summary>
        /// btnContinueTest takes a Button. The cast succeeds for any Button or null.
        /// </summary>
        static void set_btnContinueTest_3(ref object o, object v)
        {
            ((global::PreschoolSurveyPanel)o).btnContinueTest = (UnityEngine.UI.Button)v;
        }

        static object get_allChoiceItem_4(ref object o)
        {
            return ((global::PreschoolSurveyPanel)o).allChoiceItem;
        }

        /// <summary>
        /// allChoiceItem is the only Toggle field, so v must be a UnityEngine.UI.Toggle or null.
        /// </summary>
        static void set_allChoiceItem_4(ref object o, object v)
        {
            ((global::PreschoolSurveyPanel)o).allChoiceItem = (UnityEngine.UI.Toggle)v;
        }

        static object get_btnModularAnalysis_5(ref object o)
        {
            return ((global::PreschoolSurveyPanel)o).btnModularAnalysis;
        }

        /// <summary>
        /// The setter replaces the reference only. Nothing else on the panel is updated when
        /// btnModularAnalysis changes.
        /// </summary>
        static void set_btnModularAnalysis_5(ref object o, object v)
        {
            ((global::PreschoolSurveyPanel)o).btnModularAnalysis = (UnityEngine.UI.Button)v;
        }

        static object get_btnKnowledgePointAnalysis_6(ref object o)
        {
            return ((global::PreschoolSurveyPanel)o).btnKnowledgePointAnalysis;
        }

        /// <summary>
        /// v must be a Button or null, as for the other Button fields.
        /// </summary>
        static void set_btnKnowledgePointAnalysis_6(ref object o, object v)
        {
            ((global::PreschoolSurveyPanel)o).btnKnowledgePointAnalysis = (UnityEngine.UI.Button)v;
        }

        static object get_btnAnalysis_7(ref object o)
        {
            return ((global::PreschoolSurveyPanel)o).btnAnalysis;
        }

        /// <summary>
        /// btnAnalysis takes a Button and follows the same cast and null rules as set_btnStart_0.
        /// </summary>
        static void set_btnAnalysis_7(ref object o, object v)
        {
            ((global::PreschoolSurveyPanel)o).btnAnalysis = (UnityEngine.UI.Button)v;
        }

        static object get_preschoolSurveyGuide_8(ref object o)
        {
            return ((global::PreschoolSurveyPanel)o).preschoolSurveyGuide;
        }

        /// <summary>
        /// v must already be a PreschoolSurveyGuide instance or null. Any other object fails the
        /// cast.
        /// </summary>
        static void set_preschoolSurveyGuide_8(ref object o, object v)
        {
            ((global::PreschoolSurveyPanel)o).preschoolSurveyGuide = (global::PreschoolSurveyGuide)v;
        }

        static object get_togChapterItem_9(ref object o)
        {
            return ((global::PreschoolSurveyPanel)o).togChapterItem;
        }

        /// <summary>
        /// togChapterItem is a Transform, not a Toggle, so v is cast to UnityEngine.Transform.
        /// </summary>
        static void set_togChapterItem_9(ref object o, object v)
        {
            ((global::PreschoolSurveyPanel)o).togChapterItem = (UnityEngine.Transform)v;
        }

        static object get_TestCompletedPanel_10(ref object o)
        {
            return ((global::PreschoolSurveyPanel)o).TestCompletedPanel;
        }

        /// <summary>
        /// TestCompletedPanel takes a Transform or null.
        /// </summary>
        static void set_TestCompletedPanel_10(ref object o, object v)
        {
            ((global::PreschoolSurveyPanel)o).TestCompletedPanel = (UnityEngine.Transform)v;
        }

        static object get_ContinueTestPanel_11(ref object o)
        {
            return ((global::PreschoolSurveyPanel)o).ContinueTestPanel;
        }

        /// <summary>
        /// ContinueTestPanel takes a Transform. Assigning null clears the field.
        /// </summary>
        static void set_ContinueTestPanel_11(ref object o, object v)
        {
            ((global::PreschoolSurveyPanel)o).ContinueTestPanel = (UnityEngine.Transform)v;
        }

        static object get_pointAnalysisItem_12(ref object o)
        {
            return ((global::PreschoolSurveyPanel)o).pointAnalysisItem;
        }

        /// <summary>
        /// v must be a PointAnalysisItem or null. The stored reference is the same object later
        /// passed as the receiver to the InitCurrentItem redirection.
        /// </summary>
        static void set_pointAnalysisItem_12(ref object o, object v)
        {
            ((global::PreschoolSurveyPanel)o).pointAnalysisItem = (global::PointAnalysisItem)v;
        }

        static object get_BasicsModular_13(ref object o)
        {
            return ((global::PreschoolSurveyPanel)o).BasicsModular;
        }

        /// <summary>
        /// Accepts any ModularAnalysis or null. Nothing here compares the value with
        /// ChallengeModular, so both fields may end up holding the same object.
        /// </summary>
        static void set_BasicsModular_13(ref object o, object v)
        {
            ((global::PreschoolSurveyPanel)o).BasicsModular = (global::ModularAnalysis)v;
        }

        static object get_ChallengeModular_14(ref object o)
        {
            return ((global::PreschoolSurveyPanel)o).ChallengeModular;
        }

        /// <summary>
        /// ChallengeModular has its own setter. Writing it leaves BasicsModular untouched.
        /// </summary>
        static void set_ChallengeModular_14(ref object o, object v)
        {
            ((global::PreschoolSurveyPanel)o).ChallengeModular = (global::ModularAnalysis)v;
        }

        static object get_btnShare_15(ref object o)
        {
            return ((global::PreschoolSurveyPanel)o).btnShare;
        }

        /// <summary>
        /// btnShare takes a Button or null. It is the last Button field in registration order.
        /// </summary>
        static void set_btnShare_15(ref object o, object v)
        {
            ((global::PreschoolSurveyPanel)o).btnShare = (UnityEngine.UI.Button)v;
        }

        static object get_ModularAnalysisPanel_16(ref object o)
        {
            return ((global::PreschoolSurveyPanel)o).ModularAnalysisPanel;
        }

        /// <summary>
        /// ModularAnalysisPanel takes a Transform. It pairs with btnModularAnalysis by name only;
        /// nothing here links the two.
        /// </summary>
        static void set_ModularAnalysisPanel_16(ref object o, object v)
        {
            ((global::PreschoolSurveyPanel)o).ModularAnalysisPanel = (UnityEngine.Transform)v;
        }

        static object get_KnowledgePointAnalysisPanel_17(ref object o)
        {
            return ((global::PreschoolSurveyPanel)o).KnowledgePointAnalysisPanel;
        }

        /// <summary>
        /// KnowledgePointAnalysisPanel takes a Transform or null.
        /// </summary>
        static void set_KnowledgePointAnalysisPanel_17(ref object o, object v)
        {
            ((global::PreschoolSurveyPanel)o).KnowledgePointAnalysisPanel = (UnityEngine.Transform)v;
        }

        static object get_txtCurrentInfo_18(ref object o)
        {
            return ((global::PreschoolSurveyPanel)o).txtCurrentInfo;
        }

        /// <summary>
        /// txtCurrentInfo is a UnityEngine.UI.Text. This setter replaces the component reference
        /// and does not change any displayed text.
        /// </summary>
        static void set_txtCurrentInfo_18(ref object o, object v)
        {
            ((global::PreschoolSurveyPanel)o).txtCurrentInfo = (UnityEngine.UI.Text)v;
        }

        static object get_ChapterContent_19(ref object o)
        {
            return ((global::PreschoolSurveyPanel)o).ChapterContent;
        }

        /// <summary>
        /// ChapterContent takes a Transform or null.
        /// </summary>
        static void set_ChapterContent_19(ref object o, object v)
        {
            ((global::PreschoolSurveyPanel)o).ChapterContent = (UnityEngine.Transform)v;
        }

        static object get_txtSubjectInfo_20(ref object o)
        {
            return ((global::PreschoolSurveyPanel)o).txtSubjectInfo;
        }

        /// <summary>
        /// txtSubjectInfo takes a Text component. A string value throws InvalidCastException
        /// because the field holds the component, not its text.
        /// </summary>
        static void set_txtSubjectInfo_20(ref object o, object v)
        {
            ((global::PreschoolSurveyPanel)o).txtSubjectInfo = (UnityEngine.UI.Text)v;
        }

        static object get_pointAnalysisContent_21(ref object o)
        {
            return ((global::PreschoolSurveyPanel)o).pointAnalysisContent;
        }

        /// <summary>
        /// pointAnalysisContent takes a Transform or null.
        /// </summary>
        static void set_pointAnalysisContent_21(ref object o, object v)
        {
            ((global::PreschoolSurveyPanel)o).pointAnalysisContent = (UnityEngine.Transform)v;
        }

        static object get_imgDuan_22(ref object o)
        {
            return ((global::PreschoolSurveyPanel)o).imgDuan;
        }

        /// <summary>
        /// imgDuan is the only Image field, so v must be a UnityEngine.UI.Image or null.
        /// </summary>
        static void set_imgDuan_22(ref object o, object v)
        {
            ((global::PreschoolSurveyPanel)o).imgDuan = (UnityEngine.UI.Image)v;
        }

        static object get_txtDuan_23(ref object o)
        {
            return ((global::PreschoolSurveyPanel)o).txtDuan;
        }

        /// <summary>
        /// txtDuan takes a Text or null.
        /// </summary>
        static void set_txtDuan_23(ref object o, object v)
        {
            ((global::PreschoolSurveyPanel)o).txtDuan = (UnityEngine.UI.Text)v;
        }

        static object get_txtAccuracy_24(ref object o)
        {
            return ((global::PreschoolSurveyPanel)o).txtAccuracy;
        }

        /// <summary>
        /// txtAccuracy takes a Text component. An Int32 accuracy value cannot be passed here
        /// directly; the cast would throw.
        /// </summary>
        static void set_txtAccuracy_24(ref object o, object v)
        {
            ((global::PreschoolSurveyPanel)o).txtAccuracy = (UnityEngine.UI.Text)v;
        }

        static object get_txtTaking_25(ref object o)
        {
            return ((global::PreschoolSurveyPanel)o).txtTaking;
        }

        /// <summary>
        /// txtTaking takes a Text or null.
        /// </summary>
        static void set_txtTaking_25(ref object o, object v)
        {
            ((global::PreschoolSurveyPanel)o).txtTaking = (UnityEngine.UI.Text)v;
        }

        static object get_txtDoraCoin_26(ref object o)
        {
            return ((global::PreschoolSurveyPanel)o).txtDoraCoin;
        }

        /// <summary>
        /// txtDoraCoin takes a Text or null.
        /// </summary>
        static void set_txtDoraCoin_26(ref object o, object v)
        {
            ((global::PreschoolSurveyPanel)o).txtDoraCoin = (UnityEngine.UI.Text)v;
        }

        /// <summary>
        /// Returns the panel's own Sprite[] reference, not a copy, so element writes through the
        /// result change what the panel holds.
        /// </summary>
        static object get_sprites_27(ref object o)
        {
            return ((global::PreschoolSurveyPanel)o).sprites;
        }

        /// <summary>
        /// Replaces the whole array reference. v must be a Sprite[] or null; a single Sprite, or an
        /// object[] holding sprites, fails the cast.
        /// </summary>
        static void set_sprites_27(ref object o, object v)
        {
            ((global::PreschoolSurveyPanel)o).sprites = (UnityEngine.Sprite[])v;
        }


    }
}
