/*
 * Gives interpreted code direct read and write access to twenty public fields of ErrorBookPanel,
 * without reflection, by registering a getter and setter pair for each on the AppDomain. The
 * fields hold ButtonControl and Unity Button references, GameObject and Transform objects, and
 * ErrorBookChapterItem, ErrorBookTopicItem, videoItem, ErrorBookGuide and TopicVO values. No
 * methods are redirected, so only field access on this type goes through these delegates. Each
 * accessor casts the boxed instance to ErrorBookPanel, so passing any other object throws
 * InvalidCastException.
 */
using System;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    unsafe class ErrorBookPanel_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly means fields inherited from a base class of ErrorBookPanel are not
            // found by these lookups.
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            FieldInfo field;
            // Every GetField below uses this one Type object, so all twenty accessors apply to
            // ErrorBookPanel instances only.
            Type type = typeof(ErrorBookPanel);


            // The numeric suffix on each accessor follows registration order, from _0 for
            // btnAIWrongTitle to _19 for ErrorBook_SV, and keeps the accessor names unique.
            field = type.GetField("btnAIWrongTitle", flag);
            app.RegisterCLRFieldGetter(field, get_btnAIWrongTitle_0);
            app.RegisterCLRFieldSetter(field, set_btnAIWrongTitle_0);
            // Each field is looked up once, and the same FieldInfo is given to both the getter
            // registration and the setter registration.
            field = type.GetField("btnHistoricalMisconception", flag);
            app.RegisterCLRFieldGetter(field, get_btnHistoricalMisconception_1);
            app.RegisterCLRFieldSetter(field, set_btnHistoricalMisconception_1);
            // From btnStartShut on, the button fields are UnityEngine.UI.Button instead of
            // ButtonControl, so their setters cast to that type.
            field = type.GetField("btnStartShut", flag);
            app.RegisterCLRFieldGetter(field, get_btnStartShut_2);
            app.RegisterCLRFieldSetter(field, set_btnStartShut_2);
            field = type.GetField("btnMathematics", flag);
            app.RegisterCLRFieldGetter(field, get_btnMathematics_3);
            app.RegisterCLRFieldSetter(field, set_btnMathematics_3);
            field = type.GetField("btnPhysics", flag);
            app.RegisterCLRFieldGetter(field, get_btnPhysics_4);
            app.RegisterCLRFieldSetter(field, set_btnPhysics_4);
            field = type.GetField("btnChemistry", flag);
            app.RegisterCLRFieldGetter(field, get_btnChemistry_5);
            app.RegisterCLRFieldSetter(field, set_btnChemistry_5);
            field = type.GetField("btnOlympiad", flag);
            app.RegisterCLRFieldGetter(field, get_btnOlympiad_6);
            app.RegisterCLRFieldSetter(field, set_btnOlympiad_6);
            // Names are matched case-sensitively, so the capitalised ShowListPagePanel and
            // HistoricalMisconception_SV must keep their exact casing.
            field = type.GetField("ShowListPagePanel", flag);
            app.RegisterCLRFieldGetter(field, get_ShowListPagePanel_7);
            app.RegisterCLRFieldSetter(field, set_ShowListPagePanel_7);
            field = type.GetField("HistoricalMisconception_SV", flag);
            app.RegisterCLRFieldGetter(field, get_HistoricalMisconception_SV_8);
            app.RegisterCLRFieldSetter(field, set_HistoricalMisconception_SV_8);
            field = type.GetField("bookChapterItem", flag);
            app.RegisterCLRFieldGetter(field, get_bookChapterItem_9);
            app.RegisterCLRFieldSetter(field, set_bookChapterItem_9);
            // errorBookTopicItem and currentBookTopicItem share the ErrorBookTopicItem type but
            // are separate fields, each with its own accessor pair.
            field = type.GetField("errorBookTopicItem", flag);
            app.RegisterCLRFieldGetter(field, get_errorBookTopicItem_10);
            app.RegisterCLRFieldSetter(field, set_errorBookTopicItem_10);
            field = type.GetField("VideoExhibitionPanel", flag);
            app.RegisterCLRFieldGetter(field, get_VideoExhibitionPanel_11);
            app.RegisterCLRFieldSetter(field, set_VideoExhibitionPanel_11);
            field = type.GetField("video", flag);
            app.RegisterCLRFieldGetter(field, get_video_12);
            app.RegisterCLRFieldSetter(field, set_video_12);
            field = type.GetField("errorBookGuide", flag);
            app.RegisterCLRFieldGetter(field, get_errorBookGuide_13);
            app.RegisterCLRFieldSetter(field, set_errorBookGuide_13);
            // currentTopicVO uses the same TopicVO type as ErrorBookTopicItem.topicVO, which has
            // its own binding.
            field = type.GetField("currentTopicVO", flag);
            app.RegisterCLRFieldGetter(field, get_currentTopicVO_14);
            app.RegisterCLRFieldSetter(field, set_currentTopicVO_14);
            field = type.GetField("ErrorBookContent", flag);
            app.RegisterCLRFieldGetter(field, get_ErrorBookContent_15);
            app.RegisterCLRFieldSetter(field, set_ErrorBookContent_15);
            field = type.GetField("HistoricalMisconceptionContent", flag);
            app.RegisterCLRFieldGetter(field, get_HistoricalMisconceptionContent_16);
            app.RegisterCLRFieldSetter(field, set_HistoricalMisconceptionContent_16);
            field = type.GetField("VideoExhibition_Content", flag);
            app.RegisterCLRFieldGetter(field, get_VideoExhibition_Content_17);
            app.RegisterCLRFieldSetter(field, set_VideoExhibition_Content_17);
            field = type.GetField("currentBookTopicItem", flag);
            app.RegisterCLRFieldGetter(field, get_currentBookTopicItem_18);
            app.RegisterCLRFieldSetter(field, set_currentBookTopicItem_18);
            field = type.GetField("ErrorBook_SV", flag);
            app.RegisterCLRFieldGetter(field, get_ErrorBook_SV_19);
            app.RegisterCLRFieldSetter(field, set_ErrorBook_SV_19);

        }



        /// <summary>
        /// Getters return the field value typed as object; the interpreter passes the panel
        /// instance as o.
        /// </summary>
        static object get_btnAIWrongTitle_0(ref object o)
        {
            return ((ErrorBookPanel)o).btnAIWrongTitle;
        }
        /// <summary>
        /// Setters cast v to the field's declared type before assigning, so a mismatched object
        /// throws InvalidCastException and the field keeps its old value.
        /// </summary>
        static void set_btnAIWrongTitle_0(ref object o, object v)
        {
            ((ErrorBookPanel)o).btnAIWrongTitle = (ButtonControl)v;
        }
        static object get_btnHistoricalMisconception_1(ref object o)
        {
            return ((ErrorBookPanel)o).btnHistoricalMisconception;
        }
        static void set_btnHistoricalMisconception_1(ref object o, object v)
        {
            ((ErrorBookPanel)o).btnHistoricalMisconception = (ButtonControl)v;
        }
        static object get_btnStartShut_2(ref object o)
        {
            return ((ErrorBookPanel)o).btnStartShut;
        }
        /// <summary>
        /// Button is a reference type, so a null v passes the cast and clears the field.
        /// </summary>
        static void set_btnStartShut_2(ref object o, object v)
        {
            ((ErrorBookPanel)o).btnStartShut = (UnityEngine.UI.Button)v;
        }
        static object get_btnMathematics_3(ref object o)
        {
            return ((ErrorBookPanel)o).btnMathematics;
        }
        static void set_btnMathematics_3(ref object o, object v)
        {
            ((ErrorBookPanel)o).btnMathematics = (UnityEngine.UI.Button)v;
        }
        static object get_btnPhysics_4(ref object o)
        {
            return ((ErrorBookPanel)o).btnPhysics;
        }
        static void set_btnPhysics_4(ref object o, object v)
        {
            ((ErrorBookPanel)o).btnPhysics = (UnityEngine.UI.Button)v;
        }
        static object get_btnChemistry_5(ref object o)
        {
            return ((ErrorBookPanel)o).btnChemistry;
        }
        static void set_btnChemistry_5(ref object o, object v)
        {
            ((ErrorBookPanel)o).btnChemistry = (UnityEngine.UI.Button)v;
        }
        static object get_btnOlympiad_6(ref object o)
        {
            return ((ErrorBookPanel)o).btnOlympiad;
        }
        static void set_btnOlympiad_6(ref object o, object v)
        {
            ((ErrorBookPanel)o).btnOlympiad = (UnityEngine.UI.Button)v;
        }
        /// <summary>
        /// ShowListPagePanel is held as a GameObject, not a Transform, unlike the other panel and
        /// content fields.
        /// </summary>
        static object get_ShowListPagePanel_7(ref object o)
        {
            return ((ErrorBookPanel)o).ShowListPagePanel;
        }
        /// <summary>
        /// The GameObject setter follows the same rule: null is accepted and stored, and any
        /// non-GameObject value throws.
        /// </summary>
        static void set_ShowListPagePanel_7(ref object o, object v)
        {
            ((ErrorBookPanel)o).ShowListPagePanel = (UnityEngine.GameObject)v;
        }
        static object get_HistoricalMisconception_SV_8(ref object o)
        {
            return ((ErrorBookPanel)o).HistoricalMisconception_SV;
        }
        /// <summary>
        /// Transform fields such as HistoricalMisconception_SV take any Transform, including a
        /// RectTransform, because that type derives from Transform.
        /// </summary>
        static void set_HistoricalMisconception_SV_8(ref object o, object v)
        {
            ((ErrorBookPanel)o).HistoricalMisconception_SV = (UnityEngine.Transform)v;
        }
        static object get_bookChapterItem_9(ref object o)
        {
            return ((ErrorBookPanel)o).bookChapterItem;
        }
        /// <summary>
        /// bookChapterItem and errorBookTopicItem are typed by types that have their own bindings
        /// in ErrorBookChapterItem_Binding and ErrorBookTopicItem_Binding.
        /// </summary>
        static void set_bookChapterItem_9(ref object o, object v)
        {
            ((ErrorBookPanel)o).bookChapterItem = (ErrorBookChapterItem)v;
        }
        static object get_errorBookTopicItem_10(ref object o)
        {
            return ((ErrorBookPanel)o).errorBookTopicItem;
        }
        static void set_errorBookTopicItem_10(ref object o, object v)
        {
            ((ErrorBookPanel)o).errorBookTopicItem = (ErrorBookTopicItem)v;
        }
        static object get_VideoExhibitionPanel_11(ref object o)
        {
            return ((ErrorBookPanel)o).VideoExhibitionPanel;
        }
        static void set_VideoExhibitionPanel_11(ref object o, object v)
        {
            ((ErrorBookPanel)o).VideoExhibitionPanel = (UnityEngine.Transform)v;
        }
        /// <summary>
        /// Like every getter here, this returns whatever the field holds, including null, without
        /// checking it.
        /// </summary>
        static object get_video_12(ref object o)
        {
            return ((ErrorBookPanel)o).video;
        }
        static void set_video_12(ref object o, object v)
        {
            ((ErrorBookPanel)o).video = (videoItem)v;
        }
        /// <summary>
        /// errorBookGuide holds an ErrorBookGuide, whose OnOpenLearnGuide and actionEnd are bound
        /// separately in ErrorBookGuide_Binding.
        /// </summary>
        static object get_errorBookGuide_13(ref object o)
        {
            return ((ErrorBookPanel)o).errorBookGuide;
        }
        static void set_errorBookGuide_13(ref object o, object v)
        {
            ((ErrorBookPanel)o).errorBookGuide = (ErrorBookGuide)v;
        }
        static object get_currentTopicVO_14(ref object o)
        {
            return ((ErrorBookPanel)o).currentTopicVO;
        }
        static void set_currentTopicVO_14(ref object o, object v)
        {
            ((ErrorBookPanel)o).currentTopicVO = (TopicVO)v;
        }
        static object get_ErrorBookContent_15(ref object o)
        {
            return ((ErrorBookPanel)o).ErrorBookContent;
        }
        static void set_ErrorBookContent_15(ref object o, object v)
        {
            ((ErrorBookPanel)o).ErrorBookContent = (UnityEngine.Transform)v;
        }
        /// <summary>
        /// The three content Transforms, ErrorBookContent, HistoricalMisconceptionContent and
        /// VideoExhibition_Content, each get independent accessors even though they share one type.
        /// </summary>
        static object get_HistoricalMisconceptionContent_16(ref object o)
        {
            return ((ErrorBookPanel)o).HistoricalMisconceptionContent;
        }
        static void set_HistoricalMisconceptionContent_16(ref object o, object v)
        {
            ((ErrorBookPanel)o).HistoricalMisconceptionContent = (UnityEngine.Transform)v;
        }
        static object get_VideoExhibition_Content_17(ref object o)
        {
            return ((ErrorBookPanel)o).VideoExhibition_Content;
        }
        static void set_VideoExhibition_Content_17(ref object o, object v)
        {
            ((ErrorBookPanel)o).VideoExhibition_Content = (UnityEngine.Transform)v;
        }
        /// <summary>
        /// Writing currentBookTopicItem through this setter only changes the field; nothing here
        /// notifies the panel or the topic item.
        /// </summary>
        static object get_currentBookTopicItem_18(ref object o)
        {
            return ((ErrorBookPanel)o).currentBookTopicItem;
        }
        static void set_currentBookTopicItem_18(ref object o, object v)
        {
            ((ErrorBookPanel)o).currentBookTopicItem = (ErrorBookTopicItem)v;
        }
        static object get_ErrorBook_SV_19(ref object o)
        {
            return ((ErrorBookPanel)o).ErrorBook_SV;
        }
        /// <summary>
        /// ErrorBook_SV is the last of the twenty registrations, and its index 19 matches its
        /// position in Register.
        /// </summary>
        static void set_ErrorBook_SV_19(ref object o, object v)
        {
            ((ErrorBookPanel)o).ErrorBook_SV = (UnityEngine.Transform)v;
        }

    }
}
