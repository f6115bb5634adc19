/*
 * Gives the interpreter direct read and write access to twelve fields of
 * ClassAssignmentsReportPanel, which hold Unity UI buttons, toggles, texts, game objects and one
 * Transform. Register looks up each field by name through reflection and hands the AppDomain a
 * getter and a setter delegate for it. Each delegate is a static method below that casts the boxed
 * instance and reads or assigns the field in plain C#. The delegates keep no state, so the one
 * order the code needs is that Register runs on an AppDomain before that domain can use them.
 */
using System;
using System.Reflection;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe class ClassAssignmentsReportPanel_Binding
    {
        /// <summary>
        /// All twelve lookups reuse the single field variable, so each getter and setter pair is
        /// registered against the FieldInfo fetched just before it. Moving a pair below the next
        /// GetField would bind it to the wrong field.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // Public together with both Static and Instance lets GetField find a public field
            // however it is stored. DeclaredOnly limits the search to fields declared on
            // ClassAssignmentsReportPanel itself, so a public field inherited from a base class is
            // not found.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;

            FieldInfo field;
            Type type = typeof(ClassAssignmentsReportPanel);

            // The name string must match the declared field name exactly, case included. If the
            // field is renamed or made non-public, GetField returns null instead of throwing.
            field = type.GetField("btnReturn", flag);
            app.RegisterCLRFieldGetter(field, get_btnReturn_0);
            app.RegisterCLRFieldSetter(field, set_btnReturn_0);
            field = type.GetField("btnAnswer", flag);
            app.RegisterCLRFieldGetter(field, get_btnAnswer_1);
            app.RegisterCLRFieldSetter(field, set_btnAnswer_1);
            field = type.GetField("OverallAnalysisPanel", flag);
            app.RegisterCLRFieldGetter(field, get_OverallAnalysisPanel_2);
            app.RegisterCLRFieldSetter(field, set_OverallAnalysisPanel_2);
            field = type.GetField("KnowledgePointPanel", flag);
            app.RegisterCLRFieldGetter(field, get_KnowledgePointPanel_3);
            app.RegisterCLRFieldSetter(field, set_KnowledgePointPanel_3);
            field = type.GetField("togOverallAnalysis", flag);
            app.RegisterCLRFieldGetter(field, get_togOverallAnalysis_4);
            app.RegisterCLRFieldSetter(field, set_togOverallAnalysis_4);
            field = type.GetField("togKnowledgePoint", flag);
            app.RegisterCLRFieldGetter(field, get_togKnowledgePoint_5);
            app.RegisterCLRFieldSetter(field, set_togKnowledgePoint_5);
            field = type.GetField("txtTotal_score", flag);
            app.RegisterCLRFieldGetter(field, get_txtTotal_score_6);
            app.RegisterCLRFieldSetter(field, set_txtTotal_score_6);
            field = type.GetField("txtCount", flag);
            app.RegisterCLRFieldGetter(field, get_txtCount_7);
            app.RegisterCLRFieldSetter(field, set_txtCount_7);
            field = type.GetField("txtScore", flag);
            app.RegisterCLRFieldGetter(field, get_txtScore_8);
            app.RegisterCLRFieldSetter(field, set_txtScore_8);
            field = type.GetField("txtAccuracy", flag);
            app.RegisterCLRFieldGetter(field, get_txtAccuracy_9);
            app.RegisterCLRFieldSetter(field, set_txtAccuracy_9);
            field = type.GetField("KnowledgePointItem", flag);
            app.RegisterCLRFieldGetter(field, get_KnowledgePointItem_10);
            app.RegisterCLRFieldSetter(field, set_KnowledgePointItem_10);
            field = type.GetField("KnowledgePointContent", flag);
            app.RegisterCLRFieldGetter(field, get_KnowledgePointContent_11);
            app.RegisterCLRFieldSetter(field, set_KnowledgePointContent_11);


        }



        /// <summary>
        /// o is passed by ref to fit the delegate shape but is never reassigned. The cast throws
        /// InvalidCastException when o is not a ClassAssignmentsReportPanel, and a null o fails on
        /// the field read.
        /// </summary>
        static object get_btnReturn_0(ref object o)
        {
            return ((ClassAssignmentsReportPanel)o).btnReturn;
        }
        /// <summary>
        /// v arrives as object, so the cast to Button checks its runtime type. A Button or null is
        /// stored, and any other object throws InvalidCastException before the field changes.
        /// </summary>
        static void set_btnReturn_0(ref object o, object v)
        {
            ((ClassAssignmentsReportPanel)o).btnReturn = (UnityEngine.UI.Button)v;
        }
        static object get_btnAnswer_1(ref object o)
        {
            return ((ClassAssignmentsReportPanel)o).btnAnswer;
        }
        static void set_btnAnswer_1(ref object o, object v)
        {
            ((ClassAssignmentsReportPanel)o).btnAnswer = (UnityEngine.UI.Button)v;
        }
        static object get_OverallAnalysisPanel_2(ref object o)
        {
            return ((ClassAssignmentsReportPanel)o).OverallAnalysisPanel;
        }
        /// <summary>
        /// OverallAnalysisPanel, KnowledgePointPanel and KnowledgePointItem all hold GameObject, so
        /// their setters accept the same values; the pairs differ only in which field they write.
        /// </summary>
        static void set_OverallAnalysisPanel_2(ref object o, object v)
        {
            ((ClassAssignmentsReportPanel)o).OverallAnalysisPanel = (UnityEngine.GameObject)v;
        }
        static object get_KnowledgePointPanel_3(ref object o)
        {
            return ((ClassAssignmentsReportPanel)o).KnowledgePointPanel;
        }
        static void set_KnowledgePointPanel_3(ref object o, object v)
        {
            ((ClassAssignmentsReportPanel)o).KnowledgePointPanel = (UnityEngine.GameObject)v;
        }
        static object get_togOverallAnalysis_4(ref object o)
        {
            return ((ClassAssignmentsReportPanel)o).togOverallAnalysis;
        }
        static void set_togOverallAnalysis_4(ref object o, object v)
        {
            ((ClassAssignmentsReportPanel)o).togOverallAnalysis = (UnityEngine.UI.Toggle)v;
        }
        static object get_togKnowledgePoint_5(ref object o)
        {
            return ((ClassAssignmentsReportPanel)o).togKnowledgePoint;
        }
        static void set_togKnowledgePoint_5(ref object o, object v)
        {
            ((ClassAssignmentsReportPanel)o).togKnowledgePoint = (UnityEngine.UI.Toggle)v;
        }
        /// <summary>
        /// Text is a reference type, so the getter hands back the stored component itself, and
        /// changes made through it show on the panel's own Text.
        /// </summary>
        static object get_txtTotal_score_6(ref object o)
        {
            return ((ClassAssignmentsReportPanel)o).txtTotal_score;
        }
        static void set_txtTotal_score_6(ref object o, object v)
        {
            ((ClassAssignmentsReportPanel)o).txtTotal_score = (UnityEngine.UI.Text)v;
        }
        static object get_txtCount_7(ref object o)
        {
            return ((ClassAssignmentsReportPanel)o).txtCount;
        }
        static void set_txtCount_7(ref object o, object v)
        {
            ((ClassAssignmentsReportPanel)o).txtCount = (UnityEngine.UI.Text)v;
        }
        static object get_txtScore_8(ref object o)
        {
            return ((ClassAssignmentsReportPanel)o).txtScore;
        }
        static void set_txtScore_8(ref object o, object v)
        {
            ((ClassAssignmentsReportPanel)o).txtScore = (UnityEngine.UI.Text)v;
        }
        static object get_txtAccuracy_9(ref object o)
        {
            return ((ClassAssignmentsReportPanel)o).txtAccuracy;
        }
        static void set_txtAccuracy_9(ref object o, object v)
        {
            ((ClassAssignmentsReportPanel)o).txtAccuracy = (UnityEngine.UI.Text)v;
        }
        static object get_KnowledgePointItem_10(ref object o)
        {
            return ((ClassAssignmentsReportPanel)o).KnowledgePointItem;
        }
        static void set_KnowledgePointItem_10(ref object o, object v)
        {
            ((ClassAssignmentsReportPanel)o).KnowledgePointItem = (UnityEngine.GameObject)v;
        }
        static object get_KnowledgePointContent_11(ref object o)
        {
            return ((ClassAssignmentsReportPanel)o).KnowledgePointContent;
        }
        /// <summary>
        /// KnowledgePointContent is the only Transform field. A GameObject passed here is not
        /// turned into its Transform; the cast throws InvalidCastException.
        /// </summary>
        static void set_KnowledgePointContent_11(ref object o, object v)
        {
            ((ClassAssignmentsReportPanel)o).KnowledgePointContent = (UnityEngine.Transform)v;
        }
    }
}
