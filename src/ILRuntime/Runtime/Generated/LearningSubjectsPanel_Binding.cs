/*
 * Binds 22 public fields of LearningSubjectsPanel so ILRuntime can read and write them through
 * typed delegates; going by the setter casts, the fields hold buttons, text, transforms, game
 * objects and several item types. Register resolves each field by name and hands it, with a static
 * getter and setter, to the AppDomain passed in. The accessors keep no state. Each getter casts
 * the target to LearningSubjectsPanel and returns the field as object. Each setter casts the
 * incoming value to the field's type before assigning it.
 */
using System;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe class LearningSubjectsPanel_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // Public, Instance and Static together accept both instance and static fields, while
            // DeclaredOnly excludes anything inherited from a base class of LearningSubjectsPanel.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            FieldInfo field;
            // All 22 lookups below run against this one type, so if a field on the panel is
            // renamed, the matching GetField call returns null.
            Type type = typeof(global::LearningSubjectsPanel);

            // Each block repeats the same three steps: look up the field, register the getter,
            // then register the setter. The suffix on both delegates is the block's index,
            // starting at 0 here and ending at 21.
            field = type.GetField("btnStartRush", flag);
            app.RegisterCLRFieldGetter(field, get_btnStartRush_0);
            app.RegisterCLRFieldSetter(field, set_btnStartRush_0);
            field = type.GetField("btnGoToPurchase", flag);
            app.RegisterCLRFieldGetter(field, get_btnGoToPurchase_1);
            app.RegisterCLRFieldSetter(field, set_btnGoToPurchase_1);
            field = type.GetField("btnSubjectShare", flag);
            app.RegisterCLRFieldGetter(field, get_btnSubjectShare_2);
            app.RegisterCLRFieldSetter(field, set_btnSubjectShare_2);
            // uiDropdown and the item fields (_subItem, _chaItem, nodeItem,
            // openOlympiadCheckpoint, _videoItem) are cast to types from the global namespace, not
            // to UnityEngine types.
            field = type.GetField("uiDropdown", flag);
            app.RegisterCLRFieldGetter(field, get_uiDropdown_3);
            app.RegisterCLRFieldSetter(field, set_uiDropdown_3);
            field = type.GetField("SubjectExhibition_Content", flag);
            app.RegisterCLRFieldGetter(field, get_SubjectExhibition_Content_4);
            app.RegisterCLRFieldSetter(field, set_SubjectExhibition_Content_4);
            // Despite its leading underscore, _subItem is read from this class and found with the
            // Public flag, so it has to stay public for both the lookup and the accessors to work.
            field = type.GetField("_subItem", flag);
            app.RegisterCLRFieldGetter(field, get__subItem_5);
            app.RegisterCLRFieldSetter(field, set__subItem_5);
            field = type.GetField("SubjectExhibitionPanel", flag);
            app.RegisterCLRFieldGetter(field, get_SubjectExhibitionPanel_6);
            app.RegisterCLRFieldSetter(field, set_SubjectExhibitionPanel_6);
            field = type.GetField("SubjectCheckpointPanel", flag);
            app.RegisterCLRFieldGetter(field, get_SubjectCheckpointPanel_7);
            app.RegisterCLRFieldSetter(field, set_SubjectCheckpointPanel_7);
            // _chaItem here and nodeItem at index 11 are both assigned through a cast to
            // ChapterItem, so the two setters accept the same kind of value.
            field = type.GetField("_chaItem", flag);
            app.RegisterCLRFieldGetter(field, get__chaItem_8);
            app.RegisterCLRFieldSetter(field, set__chaItem_8);
            field = type.GetField("ChapterContent", flag);
            app.RegisterCLRFieldGetter(field, get_ChapterContent_9);
            app.RegisterCLRFieldSetter(field, set_ChapterContent_9);
            // ChapterContent and SectionContent are assigned through a Transform cast in their
            // setters, like the other content and panel fields.
            field = type.GetField("SectionContent", flag);
            app.RegisterCLRFieldGetter(field, get_SectionContent_10);
            app.RegisterCLRFieldSetter(field, set_SectionContent_10);
            field = type.GetField("nodeItem", flag);
            app.RegisterCLRFieldGetter(field, get_nodeItem_11);
            app.RegisterCLRFieldSetter(field, set_nodeItem_11);
            // Indexes 12 to 21 continue the same pattern. No two blocks name the same field, so
            // each FieldInfo gets exactly one getter and one setter here.
            field = type.GetField("CheckpointContentPanel", flag);
            app.RegisterCLRFieldGetter(field, get_CheckpointContentPanel_12);
            app.RegisterCLRFieldSetter(field, set_CheckpointContentPanel_12);
            field = type.GetField("openOlympiadCheckpoint", flag);
            app.RegisterCLRFieldGetter(field, get_openOlympiadCheckpoint_13);
            app.RegisterCLRFieldSetter(field, set_openOlympiadCheckpoint_13);
            field = type.GetField("btnPreschoolEvaluation_C", flag);
            app.RegisterCLRFieldGetter(field, get_btnPreschoolEvaluation_C_14);
            app.RegisterCLRFieldSetter(field, set_btnPreschoolEvaluation_C_14);
            field = type.GetField("btnAfterLearninglEvaluation_C", flag);
            app.RegisterCLRFieldGetter(field, get_btnAfterLearninglEvaluation_C_15);
            app.RegisterCLRFieldSetter(field, set_btnAfterLearninglEvaluation_C_15);
            field = type.GetField("txtTextbookName", flag);
            app.RegisterCLRFieldGetter(field, get_txtTextbookName_16);
            app.RegisterCLRFieldSetter(field, set_txtTextbookName_16);
            field = type.GetField("PurchasePanel", flag);
            app.RegisterCLRFieldGetter(field, get_PurchasePanel_17);
            app.RegisterCLRFieldSetter(field, set_PurchasePanel_17);
            // Registration order fixes only the numeric suffixes. Each field is looked up by its
            // own name, so moving blocks around does not change which field a delegate touches.
            field = type.GetField("VideoExhibitionPanel", flag);
            app.RegisterCLRFieldGetter(field, get_VideoExhibitionPanel_18);
            app.RegisterCLRFieldSetter(field, set_VideoExhibitionPanel_18);
            field = type.GetField("txtTitle", flag);
            app.RegisterCLRFieldGetter(field, get_txtTitle_19);
            app.RegisterCLRFieldSetter(field, set_txtTitle_19);
            field = type.GetField("_videoItem", flag);
            app.RegisterCLRFieldGetter(field, get__videoItem_20);
            app.RegisterCLRFieldSetter(field, set__videoItem_20);
            field = type.GetField("VideoExhibition_Content", flag);
            app.RegisterCLRFieldGetter(field, get_VideoExhibition_Content_21);
            app.RegisterCLRFieldSetter(field, set_VideoExhibition_Content_21);


        }

        /// <summary>
        /// Every getter below has this shape: cast o to LearningSubjectsPanel, then return the
        /// field as object. The cast throws InvalidCastException for any other type, and a null o
        /// leads to NullReferenceException on the field read.
        /// </summary>
        static object get_btnStartRush_0(ref object o)
        {
            return ((global::LearningSubjectsPanel)o).btnStartRush;
        }
        /// <summary>
        /// A null v clears the field; a non-null value that is not a Button throws
        /// InvalidCastException before anything is written. The setters below follow the same rule
        /// for their own types.
        /// </summary>
        static void set_btnStartRush_0(ref object o, object v)
        {
            ((global::LearningSubjectsPanel)o).btnStartRush = (UnityEngine.UI.Button)v;
        }
        static object get_btnGoToPurchase_1(ref object o)
        {
            return ((global::LearningSubjectsPanel)o).btnGoToPurchase;
        }
        static void set_btnGoToPurchase_1(ref object o, object v)
        {
            ((global::LearningSubjectsPanel)o).btnGoToPurchase = (UnityEngine.UI.Button)v;
        }
        static object get_btnSubjectShare_2(ref object o)
        {
            return ((global::LearningSubjectsPanel)o).btnSubjectShare;
        }
        static void set_btnSubjectShare_2(ref object o, object v)
        {
            ((global::LearningSubjectsPanel)o).btnSubjectShare = (UnityEngine.UI.Button)v;
        }
        static object get_uiDropdown_3(ref object o)
        {
            return ((global::LearningSubjectsPanel)o).uiDropdown;
        }
        /// <summary>
        /// v must already be a global::UIDropdownItem for this cast to succeed, because a cast from
        /// object never applies user-defined conversions.
        /// </summary>
        static void set_uiDropdown_3(ref object o, object v)
        {
            ((global::LearningSubjectsPanel)o).uiDropdown = (global::UIDropdownItem)v;
        }
        static object get_SubjectExhibition_Content_4(ref object o)
        {
            return ((global::LearningSubjectsPanel)o).SubjectExhibition_Content;
        }
        static void set_SubjectExhibition_Content_4(ref object o, object v)
        {
            ((global::LearningSubjectsPanel)o).SubjectExhibition_Content = (UnityEngine.Transform)v;
        }
        static object get__subItem_5(ref object o)
        {
            return ((global::LearningSubjectsPanel)o)._subItem;
        }
        static void set__subItem_5(ref object o, object v)
        {
            ((global::LearningSubjectsPanel)o)._subItem = (global::subjectItem)v;
        }
        static object get_SubjectExhibitionPanel_6(ref object o)
        {
            return ((global::LearningSubjectsPanel)o).SubjectExhibitionPanel;
        }
        static void set_SubjectExhibitionPanel_6(ref object o, object v)
        {
            ((global::LearningSubjectsPanel)o).SubjectExhibitionPanel = (UnityEngine.Transform)v;
        }
        static object get_SubjectCheckpointPanel_7(ref object o)
        {
            return ((global::LearningSubjectsPanel)o).SubjectCheckpointPanel;
        }
        static void set_SubjectCheckpointPanel_7(ref object o, object v)
        {
            ((global::LearningSubjectsPanel)o).SubjectCheckpointPanel = (UnityEngine.Transform)v;
        }
        static object get__chaItem_8(ref object o)
        {
            return ((global::LearningSubjectsPanel)o)._chaItem;
        }
        /// <summary>
        /// This uses the same ChapterItem cast as set_nodeItem_11 below, so a value accepted by one
        /// of these setters is accepted by the other.
        /// </summary>
        static void set__chaItem_8(ref object o, object v)
        {
            ((global::LearningSubjectsPanel)o)._chaItem = (global::ChapterItem)v;
        }
        static object get_ChapterContent_9(ref object o)
        {
            return ((global::LearningSubjectsPanel)o).ChapterContent;
        }
        static void set_ChapterContent_9(ref object o, object v)
        {
            ((global::LearningSubjectsPanel)o).ChapterContent = (UnityEngine.Transform)v;
        }
        static object get_SectionContent_10(ref object o)
        {
            return ((global::LearningSubjectsPanel)o).SectionContent;
        }
        static void set_SectionContent_10(ref object o, object v)
        {
            ((global::LearningSubjectsPanel)o).SectionContent = (UnityEngine.Transform)v;
        }
        /// <summary>
        /// The getter for index 11 returns whatever was last stored in nodeItem, including null,
        /// without checking it.
        /// </summary>
        static object get_nodeItem_11(ref object o)
        {
            return ((global::LearningSubjectsPanel)o).nodeItem;
        }
        static void set_nodeItem_11(ref object o, object v)
        {
            ((global::LearningSubjectsPanel)o).nodeItem = (global::ChapterItem)v;
        }
        static object get_CheckpointContentPanel_12(ref object o)
        {
            return ((global::LearningSubjectsPanel)o).CheckpointContentPanel;
        }
        static void set_CheckpointContentPanel_12(ref object o, object v)
        {
            ((global::LearningSubjectsPanel)o).CheckpointContentPanel = (UnityEngine.Transform)v;
        }
        static object get_openOlympiadCheckpoint_13(ref object o)
        {
            return ((global::LearningSubjectsPanel)o).openOlympiadCheckpoint;
        }
        static void set_openOlympiadCheckpoint_13(ref object o, object v)
        {
            ((global::LearningSubjectsPanel)o).openOlympiadCheckpoint = (global::OpenOlympiadCheckpoint)v;
        }
        static object get_btnPreschoolEvaluation_C_14(ref object o)
        {
            return ((global::LearningSubjectsPanel)o).btnPreschoolEvaluation_C;
        }
        /// <summary>
        /// btnPreschoolEvaluation_C and btnAfterLearninglEvaluation_C are set as GameObject, not
        /// Button, unlike the btn fields at indexes 0 to 2.
        /// </summary>
        static void set_btnPreschoolEvaluation_C_14(ref object o, object v)
        {
            ((global::LearningSubjectsPanel)o).btnPreschoolEvaluation_C = (UnityEngine.GameObject)v;
        }
        static object get_btnAfterLearninglEvaluation_C_15(ref object o)
        {
            return ((global::LearningSubjectsPanel)o).btnAfterLearninglEvaluation_C;
        }
        static void set_btnAfterLearninglEvaluation_C_15(ref object o, object v)
        {
            ((global::LearningSubjectsPanel)o).btnAfterLearninglEvaluation_C = (UnityEngine.GameObject)v;
        }
        static object get_txtTextbookName_16(ref object o)
        {
            return ((global::LearningSubjectsPanel)o).txtTextbookName;
        }
        /// <summary>
        /// txtTextbookName here and txtTitle at index 19 are both assigned through a
        /// UnityEngine.UI.Text cast.
        /// </summary>
        static void set_txtTextbookName_16(ref object o, object v)
        {
            ((global::LearningSubjectsPanel)o).txtTextbookName = (UnityEngine.UI.Text)v;
        }
        static object get_PurchasePanel_17(ref object o)
        {
            return ((global::LearningSubjectsPanel)o).PurchasePanel;
        }
        /// <summary>
        /// PurchasePanel, VideoExhibitionPanel and the content fields all take a Transform, so the
        /// same Transform value passes any of their setters without a cast error.
        /// </summary>
        static void set_PurchasePanel_17(ref object o, object v)
        {
            ((global::LearningSubjectsPanel)o).PurchasePanel = (UnityEngine.Transform)v;
        }
        static object get_VideoExhibitionPanel_18(ref object o)
        {
            return ((global::LearningSubjectsPanel)o).VideoExhibitionPanel;
        }
        static void set_VideoExhibitionPanel_18(ref object o, object v)
        {
            ((global::LearningSubjectsPanel)o).VideoExhibitionPanel = (UnityEngine.Transform)v;
        }
        /// <summary>
        /// The getter for index 19 reads txtTitle from the cast panel and does not check the result
        /// for null.
        /// </summary>
        static object get_txtTitle_19(ref object o)
        {
            return ((global::LearningSubjectsPanel)o).txtTitle;
        }
        static void set_txtTitle_19(ref object o, object v)
        {
            ((global::LearningSubjectsPanel)o).txtTitle = (UnityEngine.UI.Text)v;
        }
        static object get__videoItem_20(ref object o)
        {
            return ((global::LearningSubjectsPanel)o)._videoItem;
        }
        /// <summary>
        /// _videoItem is set through a cast to global::videoItem. Like _subItem, it must be public
        /// for Register's lookup to find it.
        /// </summary>
        static void set__videoItem_20(ref object o, object v)
        {
            ((global::LearningSubjectsPanel)o)._videoItem = (global::videoItem)v;
        }
        static object get_VideoExhibition_Content_21(ref object o)
        {
            return ((global::LearningSubjectsPanel)o).VideoExhibition_Content;
        }
        /// <summary>
        /// This setter writes index 21, the last field registered. Register holds exactly 22 getter
        /// and setter pairs, numbered 0 to 21.
        /// </summary>
        static void set_VideoExhibition_Content_21(ref object o, object v)
        {
            ((global::LearningSubjectsPanel)o).VideoExhibition_Content = (UnityEngine.Transform)v;
        }

    }
}
