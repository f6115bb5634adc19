/*
 * Lets script code read and write 26 public fields of LearningOlympiadPanel without reflection.
 * Register looks up each field by name and registers a getter and a setter for it with the app
 * domain; each pair shares a numeric suffix that follows the order of registration. A getter casts
 * the instance and returns the field as object. A setter casts both the instance and the new
 * value, so a value of the wrong type throws InvalidCastException. These accessors work on plain
 * objects rather than interpreter stack slots, so the class uses no pointers.
 */
using ILRuntime.CLR.Method;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using System;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    class LearningOlympiadPanel_Binding
    {
        /// <summary>
        /// DeclaredOnly limits lookup to fields declared on LearningOlympiadPanel itself, while
        /// Instance and Static together let either kind of field match.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            FieldInfo field;
            Type[] args;
            Type type = typeof(global::LearningOlympiadPanel);

            // The getter and setter are registered for the same FieldInfo, so both reads and
            // writes of this field skip reflection.
            field = type.GetField("togDifficultyArray", flag);
            app.RegisterCLRFieldGetter(field, get_togDifficultyArray_0);
            app.RegisterCLRFieldSetter(field, set_togDifficultyArray_0);
            field = type.GetField("togRetract", flag);
            app.RegisterCLRFieldGetter(field, get_togRetract_1);
            app.RegisterCLRFieldSetter(field, set_togRetract_1);
            field = type.GetField("btnStartRush", flag);
            app.RegisterCLRFieldGetter(field, get_btnStartRush_2);
            app.RegisterCLRFieldSetter(field, set_btnStartRush_2);
            field = type.GetField("btnGoToPurchase", flag);
            app.RegisterCLRFieldGetter(field, get_btnGoToPurchase_3);
            app.RegisterCLRFieldSetter(field, set_btnGoToPurchase_3);
            // GameObject and Transform fields register alike; the difference shows only in the
            // cast each setter applies.
            field = type.GetField("SubjectCheckpointPanel", flag);
            app.RegisterCLRFieldGetter(field, get_SubjectCheckpointPanel_4);
            app.RegisterCLRFieldSetter(field, set_SubjectCheckpointPanel_4);
            field = type.GetField("subjectOlympiadItem", flag);
            app.RegisterCLRFieldGetter(field, get_subjectOlympiadItem_5);
            app.RegisterCLRFieldSetter(field, set_subjectOlympiadItem_5);
            field = type.GetField("SubjectExhibition_Content", flag);
            app.RegisterCLRFieldGetter(field, get_SubjectExhibition_Content_6);
            app.RegisterCLRFieldSetter(field, set_SubjectExhibition_Content_6);
            field = type.GetField("txtSubjectBookName", flag);
            app.RegisterCLRFieldGetter(field, get_txtSubjectBookName_7);
            app.RegisterCLRFieldSetter(field, set_txtSubjectBookName_7);
            field = type.GetField("ChapterItem", flag);
            app.RegisterCLRFieldGetter(field, get_ChapterItem_8);
            app.RegisterCLRFieldSetter(field, set_ChapterItem_8);
            field = type.GetField("ChapterContent", flag);
            app.RegisterCLRFieldGetter(field, get_ChapterContent_9);
            app.RegisterCLRFieldSetter(field, set_ChapterContent_9);
            field = type.GetField("Checkpoint_SV", flag);
            app.RegisterCLRFieldGetter(field, get_Checkpoint_SV_10);
            app.RegisterCLRFieldSetter(field, set_Checkpoint_SV_10);
            field = type.GetField("DifficultyArrayPanel", flag);
            app.RegisterCLRFieldGetter(field, get_DifficultyArrayPanel_11);
            app.RegisterCLRFieldSetter(field, set_DifficultyArrayPanel_11);
            field = type.GetField("nodeItem", flag);
            app.RegisterCLRFieldGetter(field, get_nodeItem_12);
            app.RegisterCLRFieldSetter(field, set_nodeItem_12);
            field = type.GetField("CheckpointContentPanel", flag);
            app.RegisterCLRFieldGetter(field, get_CheckpointContentPanel_13);
            app.RegisterCLRFieldSetter(field, set_CheckpointContentPanel_13);
            field = type.GetField("openOlympiadCheckpoint", flag);
            app.RegisterCLRFieldGetter(field, get_openOlympiadCheckpoint_14);
            app.RegisterCLRFieldSetter(field, set_openOlympiadCheckpoint_14);
            field = type.GetField("btnPreschoolEvaluation_C", flag);
            app.RegisterCLRFieldGetter(field, get_btnPreschoolEvaluation_C_15);
            app.RegisterCLRFieldSetter(field, set_btnPreschoolEvaluation_C_15);
            field = type.GetField("btnAfterLearninglEvaluation_C", flag);
            app.RegisterCLRFieldGetter(field, get_btnAfterLearninglEvaluation_C_16);
            app.RegisterCLRFieldSetter(field, set_btnAfterLearninglEvaluation_C_16);
            field = type.GetField("Chapter_SV", flag);
            app.RegisterCLRFieldGetter(field, get_Chapter_SV_17);
            app.RegisterCLRFieldSetter(field, set_Chapter_SV_17);
            // This field holds a list, and its accessors pass that list reference itself rather
            // than a copy.
            field = type.GetField("DifficultyContents", flag);
            app.RegisterCLRFieldGetter(field, get_DifficultyContents_18);
            app.RegisterCLRFieldSetter(field, set_DifficultyContents_18);
            field = type.GetField("diffOpenOlympiadCheckpoint", flag);
            app.RegisterCLRFieldGetter(field, get_diffOpenOlympiadCheckpoint_19);
            app.RegisterCLRFieldSetter(field, set_diffOpenOlympiadCheckpoint_19);
            field = type.GetField("VideoExhibitionPanel", flag);
            app.RegisterCLRFieldGetter(field, get_VideoExhibitionPanel_20);
            app.RegisterCLRFieldSetter(field, set_VideoExhibitionPanel_20);
            field = type.GetField("txtTitle", flag);
            app.RegisterCLRFieldGetter(field, get_txtTitle_21);
            app.RegisterCLRFieldSetter(field, set_txtTitle_21);
            // The field name starts with an underscore, which is why its accessors read get__ and
            // set__.
            field = type.GetField("_videoItem", flag);
            app.RegisterCLRFieldGetter(field, get__videoItem_22);
            app.RegisterCLRFieldSetter(field, set__videoItem_22);
            field = type.GetField("VideoExhibition_Content", flag);
            app.RegisterCLRFieldGetter(field, get_VideoExhibition_Content_23);
            app.RegisterCLRFieldSetter(field, set_VideoExhibition_Content_23);
            field = type.GetField("txtTextbookName", flag);
            app.RegisterCLRFieldGetter(field, get_txtTextbookName_24);
            app.RegisterCLRFieldSetter(field, set_txtTextbookName_24);
            field = type.GetField("PurchasePanel", flag);
            app.RegisterCLRFieldGetter(field, get_PurchasePanel_25);
            app.RegisterCLRFieldSetter(field, set_PurchasePanel_25);


        }



        /// <summary>
        /// o is passed by ref to fit the getter delegate signature; the getter only reads through
        /// it and never reassigns it.
        /// </summary>
        static object get_togDifficultyArray_0(ref object o)
        {
            return ((global::LearningOlympiadPanel)o).togDifficultyArray;
        }

        /// <summary>
        /// v must be a Toggle or null; any other object makes the cast throw before the field
        /// changes.
        /// </summary>
        static void set_togDifficultyArray_0(ref object o, object v)
        {
            ((global::LearningOlympiadPanel)o).togDifficultyArray = (UnityEngine.UI.Toggle)v;
        }

        /// <summary>
        /// Returns the current Toggle reference, which is null while the field is unassigned.
        /// </summary>
        static object get_togRetract_1(ref object o)
        {
            return ((global::LearningOlympiadPanel)o).togRetract;
        }

        static void set_togRetract_1(ref object o, object v)
        {
            ((global::LearningOlympiadPanel)o).togRetract = (UnityEngine.UI.Toggle)v;
        }

        /// <summary>
        /// The return type object covers every field type, so one getter signature serves all 26
        /// fields.
        /// </summary>
        static object get_btnStartRush_2(ref object o)
        {
            return ((global::LearningOlympiadPanel)o).btnStartRush;
        }

        /// <summary>
        /// The Button cast is checked at run time, so passing a Toggle throws even though both are
        /// UI components.
        /// </summary>
        static void set_btnStartRush_2(ref object o, object v)
        {
            ((global::LearningOlympiadPanel)o).btnStartRush = (UnityEngine.UI.Button)v;
        }

        static object get_btnGoToPurchase_3(ref object o)
        {
            return ((global::LearningOlympiadPanel)o).btnGoToPurchase;
        }

        static void set_btnGoToPurchase_3(ref object o, object v)
        {
            ((global::LearningOlympiadPanel)o).btnGoToPurchase = (UnityEngine.UI.Button)v;
        }

        /// <summary>
        /// The instance cast throws if o is not a LearningOlympiadPanel.
        /// </summary>
        static object get_SubjectCheckpointPanel_4(ref object o)
        {
            return ((global::LearningOlympiadPanel)o).SubjectCheckpointPanel;
        }

        /// <summary>
        /// This field takes a GameObject; a Transform passed here fails the cast.
        /// </summary>
        static void set_SubjectCheckpointPanel_4(ref object o, object v)
        {
            ((global::LearningOlympiadPanel)o).SubjectCheckpointPanel = (UnityEngine.GameObject)v;
        }

        static object get_subjectOlympiadItem_5(ref object o)
        {
            return ((global::LearningOlympiadPanel)o).subjectOlympiadItem;
        }

        static void set_subjectOlympiadItem_5(ref object o, object v)
        {
            ((global::LearningOlympiadPanel)o).subjectOlympiadItem = (UnityEngine.GameObject)v;
        }

        static object get_SubjectExhibition_Content_6(ref object o)
        {
            return ((global::LearningOlympiadPanel)o).SubjectExhibition_Content;
        }

        /// <summary>
        /// Unlike SubjectCheckpointPanel, this field takes a Transform, not a GameObject.
        /// </summary>
        static void set_SubjectExhibition_Content_6(ref object o, object v)
        {
            ((global::LearningOlympiadPanel)o).SubjectExhibition_Content = (UnityEngine.Transform)v;
        }

        static object get_txtSubjectBookName_7(ref object o)
        {
            return ((global::LearningOlympiadPanel)o).txtSubjectBookName;
        }

        /// <summary>
        /// A reference cast accepts null, so script code can clear this Text field.
        /// </summary>
        static void set_txtSubjectBookName_7(ref object o, object v)
        {
            ((global::LearningOlympiadPanel)o).txtSubjectBookName = (UnityEngine.UI.Text)v;
        }

        static object get_ChapterItem_8(ref object o)
        {
            return ((global::LearningOlympiadPanel)o).ChapterItem;
        }

        /// <summary>
        /// ChapterItem is a GameObject while ChapterContent below is a Transform, so the two
        /// setters need different values.
        /// </summary>
        static void set_ChapterItem_8(ref object o, object v)
        {
            ((global::LearningOlympiadPanel)o).ChapterItem = (UnityEngine.GameObject)v;
        }

        static object get_ChapterContent_9(ref object o)
        {
            return ((global::LearningOlympiadPanel)o).ChapterContent;
        }

        static void set_ChapterContent_9(ref object o, object v)
        {
            ((global::LearningOlympiadPanel)o).ChapterContent = (UnityEngine.Transform)v;
        }

        static object get_Checkpoint_SV_10(ref object o)
        {
            return ((global::LearningOlympiadPanel)o).Checkpoint_SV;
        }

        /// <summary>
        /// Checkpoint_SV and Chapter_SV at suffix 17 are both Transforms and take the same kind of
        /// value.
        /// </summary>
        static void set_Checkpoint_SV_10(ref object o, object v)
        {
            ((global::LearningOlympiadPanel)o).Checkpoint_SV = (UnityEngine.Transform)v;
        }

        static object get_DifficultyArrayPanel_11(ref object o)
        {
            return ((global::LearningOlympiadPanel)o).DifficultyArrayPanel;
        }

        /// <summary>
        /// Assigning here replaces only the stored reference; the previous GameObject is left as it
        /// was.
        /// </summary>
        static void set_DifficultyArrayPanel_11(ref object o, object v)
        {
            ((global::LearningOlympiadPanel)o).DifficultyArrayPanel = (UnityEngine.GameObject)v;
        }

        static object get_nodeItem_12(ref object o)
        {
            return ((global::LearningOlympiadPanel)o).nodeItem;
        }

        /// <summary>
        /// nodeItem takes a GameObject, like the other item fields of this panel.
        /// </summary>
        static void set_nodeItem_12(ref object o, object v)
        {
            ((global::LearningOlympiadPanel)o).nodeItem = (UnityEngine.GameObject)v;
        }

        static object get_CheckpointContentPanel_13(ref object o)
        {
            return ((global::LearningOlympiadPanel)o).CheckpointContentPanel;
        }

        /// <summary>
        /// CheckpointContentPanel takes a Transform, not a GameObject.
        /// </summary>
        static void set_CheckpointContentPanel_13(ref object o, object v)
        {
            ((global::LearningOlympiadPanel)o).CheckpointContentPanel = (UnityEngine.Transform)v;
        }

        static object get_openOlympiadCheckpoint_14(ref object o)
        {
            return ((global::LearningOlympiadPanel)o).openOlympiadCheckpoint;
        }

        /// <summary>
        /// v must already be an OpenOlympiadCheckpoint CLR object, or null, for the cast to
        /// succeed.
        /// </summary>
        static void set_openOlympiadCheckpoint_14(ref object o, object v)
        {
            ((global::LearningOlympiadPanel)o).openOlympiadCheckpoint = (global::OpenOlympiadCheckpoint)v;
        }

        static object get_btnPreschoolEvaluation_C_15(ref object o)
        {
            return ((global::LearningOlympiadPanel)o).btnPreschoolEvaluation_C;
        }

        /// <summary>
        /// Despite the btn prefix this field is a GameObject, so passing a Button component fails
        /// the cast.
        /// </summary>
        static void set_btnPreschoolEvaluation_C_15(ref object o, object v)
        {
            ((global::LearningOlympiadPanel)o).btnPreschoolEvaluation_C = (UnityEngine.GameObject)v;
        }

        static object get_btnAfterLearninglEvaluation_C_16(ref object o)
        {
            return ((global::LearningOlympiadPanel)o).btnAfterLearninglEvaluation_C;
        }

        /// <summary>
        /// Same rule as suffix 15: a GameObject, not a Button.
        /// </summary>
        static void set_btnAfterLearninglEvaluation_C_16(ref object o, object v)
        {
            ((global::LearningOlympiadPanel)o).btnAfterLearninglEvaluation_C = (UnityEngine.GameObject)v;
        }

        static object get_Chapter_SV_17(ref object o)
        {
            return ((global::LearningOlympiadPanel)o).Chapter_SV;
        }

        static void set_Chapter_SV_17(ref object o, object v)
        {
            ((global::LearningOlympiadPanel)o).Chapter_SV = (UnityEngine.Transform)v;
        }

        static object get_DifficultyContents_18(ref object o)
        {
            return ((global::LearningOlympiadPanel)o).DifficultyContents;
        }

        /// <summary>
        /// Stores the given list reference; the earlier list is neither cleared nor copied.
        /// </summary>
        static void set_DifficultyContents_18(ref object o, object v)
        {
            ((global::LearningOlympiadPanel)o).DifficultyContents = (System.Collections.Generic.List<UnityEngine.Transform>)v;
        }

        static object get_diffOpenOlympiadCheckpoint_19(ref object o)
        {
            return ((global::LearningOlympiadPanel)o).diffOpenOlympiadCheckpoint;
        }

        /// <summary>
        /// This cast targets DiffOpenOlympiadCheckpoint, a different type from the field at suffix
        /// 14.
        /// </summary>
        static void set_diffOpenOlympiadCheckpoint_19(ref object o, object v)
        {
            ((global::LearningOlympiadPanel)o).diffOpenOlympiadCheckpoint = (global::DiffOpenOlympiadCheckpoint)v;
        }

        static object get_VideoExhibitionPanel_20(ref object o)
        {
            return ((global::LearningOlympiadPanel)o).VideoExhibitionPanel;
        }

        /// <summary>
        /// Typed Transform, so a panel GameObject must be passed as its transform.
        /// </summary>
        static void set_VideoExhibitionPanel_20(ref object o, object v)
        {
            ((global::LearningOlympiadPanel)o).VideoExhibitionPanel = (UnityEngine.Transform)v;
        }

        static object get_txtTitle_21(ref object o)
        {
            return ((global::LearningOlympiadPanel)o).txtTitle;
        }

        /// <summary>
        /// Takes a Text, like txtSubjectBookName and txtTextbookName.
        /// </summary>
        static void set_txtTitle_21(ref object o, object v)
        {
            ((global::LearningOlympiadPanel)o).txtTitle = (UnityEngine.UI.Text)v;
        }

        static object get__videoItem_22(ref object o)
        {
            return ((global::LearningOlympiadPanel)o)._videoItem;
        }

        /// <summary>
        /// The cast target is the videoItem type, not the field name _videoItem.
        /// </summary>
        static void set__videoItem_22(ref object o, object v)
        {
            ((global::LearningOlympiadPanel)o)._videoItem = (global::videoItem)v;
        }

        static object get_VideoExhibition_Content_23(ref object o)
        {
            return ((global::LearningOlympiadPanel)o).VideoExhibition_Content;
        }

        /// <summary>
        /// Takes a Transform, like SubjectExhibition_Content.
        /// </summary>
        static void set_VideoExhibition_Content_23(ref object o, object v)
        {
            ((global::LearningOlympiadPanel)o).VideoExhibition_Content = (UnityEngine.Transform)v;
        }

        static object get_txtTextbookName_24(ref object o)
        {
            return ((global::LearningOlympiadPanel)o).txtTextbookName;
        }

        /// <summary>
        /// Takes a Text.
        /// </summary>
        static void set_txtTextbookName_24(ref object o, object v)
        {
            ((global::LearningOlympiadPanel)o).txtTextbookName = (UnityEngine.UI.Text)v;
        }

        static object get_PurchasePanel_25(ref object o)
        {
            return ((global::LearningOlympiadPanel)o).PurchasePanel;
        }

        /// <summary>
        /// Last pair, suffix 25, matching the final registration in Register.
        /// </summary>
        static void set_PurchasePanel_25(ref object o, object v)
        {
            ((global::LearningOlympiadPanel)o).PurchasePanel = (UnityEngine.Transform)v;
        }



    }
}
