/*
 * Exposes twenty-five fields of ClassAssignmentsPanel to interpreted code: Button, Toggle,
 * InputField, GameObject and Transform references, plus a Sprite array. Register resolves each
 * field by name and attaches a getter and a setter delegate to it. The interpreter then reads or
 * writes the field through these small static methods instead of through FieldInfo. Every getter
 * casts the boxed instance back to ClassAssignmentsPanel and returns the field. Every setter casts
 * the incoming value to the field's declared type and stores it. The numeric suffix on each
 * accessor follows registration order and keeps the method names unique.
 */
using AppInterface;
using ILruntimeTool;
using UnityEngine;
using System;
using System.Reflection;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Runtime.Generated;
namespace ILRuntime.Runtime.Generated
{
    /// <summary>
    /// Holds no state; all members are static and serve only to map fields to accessor delegates.
    /// </summary>
    class ClassAssignmentsPanel_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // Searching public and non-public, instance and static members lets GetField find each
            // field whatever its declared access.
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
            FieldInfo field;
            Type[] args;
            // All twenty-five lookups below run against this one Type object.
            Type type = typeof(ClassAssignmentsPanel);

            // Each field gets its getter and setter registered as a pair. If a field were renamed
            // on the component, GetField would return null for the old name.
            field = type.GetField("btnNewlyAdded", flag);
            app.RegisterCLRFieldGetter(field, get_btnNewlyAdded_0);
            app.RegisterCLRFieldSetter(field, set_btnNewlyAdded_0);
            field = type.GetField("btnSendIdentificationCode", flag);
            app.RegisterCLRFieldGetter(field, get_btnSendIdentificationCode_1);
            app.RegisterCLRFieldSetter(field, set_btnSendIdentificationCode_1);
            // TaskNull, HistoryExercisesNull and ClassNull are GameObject fields, bound exactly
            // like the panels that follow.
            field = type.GetField("TaskNull", flag);
            app.RegisterCLRFieldGetter(field, get_TaskNull_2);
            app.RegisterCLRFieldSetter(field, set_TaskNull_2);
            field = type.GetField("HistoryExercisesNull", flag);
            app.RegisterCLRFieldGetter(field, get_HistoryExercisesNull_3);
            app.RegisterCLRFieldSetter(field, set_HistoryExercisesNull_3);
            field = type.GetField("ClassNull", flag);
            app.RegisterCLRFieldGetter(field, get_ClassNull_4);
            app.RegisterCLRFieldSetter(field, set_ClassNull_4);
            field = type.GetField("NewlyAddedPanel", flag);
            app.RegisterCLRFieldGetter(field, get_NewlyAddedPanel_5);
            app.RegisterCLRFieldSetter(field, set_NewlyAddedPanel_5);
            field = type.GetField("MyTaskPanel", flag);
            app.RegisterCLRFieldGetter(field, get_MyTaskPanel_6);
            app.RegisterCLRFieldSetter(field, set_MyTaskPanel_6);
            field = type.GetField("HistoryExercisesPanel", flag);
            app.RegisterCLRFieldGetter(field, get_HistoryExercisesPanel_7);
            app.RegisterCLRFieldSetter(field, set_HistoryExercisesPanel_7);
            field = type.GetField("MyClassPanel", flag);
            app.RegisterCLRFieldGetter(field, get_MyClassPanel_8);
            app.RegisterCLRFieldSetter(field, set_MyClassPanel_8);
            // The three toggles are UnityEngine.UI.Toggle fields, and their setters reject any
            // other component type.
            field = type.GetField("togMyTask", flag);
            app.RegisterCLRFieldGetter(field, get_togMyTask_9);
            app.RegisterCLRFieldSetter(field, set_togMyTask_9);
            field = type.GetField("togHistoryExercises", flag);
            app.RegisterCLRFieldGetter(field, get_togHistoryExercises_10);
            app.RegisterCLRFieldSetter(field, set_togHistoryExercises_10);
            field = type.GetField("togMyClass", flag);
            app.RegisterCLRFieldGetter(field, get_togMyClass_11);
            app.RegisterCLRFieldSetter(field, set_togMyClass_11);
            // Item and content fields alternate from here on: the items are GameObjects and the
            // contents are Transforms, which decides what each setter accepts.
            field = type.GetField("SubjectItem", flag);
            app.RegisterCLRFieldGetter(field, get_SubjectItem_12);
            app.RegisterCLRFieldSetter(field, set_SubjectItem_12);
            field = type.GetField("MyTaskContent", flag);
            app.RegisterCLRFieldGetter(field, get_MyTaskContent_13);
            app.RegisterCLRFieldSetter(field, set_MyTaskContent_13);
            field = type.GetField("TopicItem", flag);
            app.RegisterCLRFieldGetter(field, get_TopicItem_14);
            app.RegisterCLRFieldSetter(field, set_TopicItem_14);
            field = type.GetField("HistoryItem", flag);
            app.RegisterCLRFieldGetter(field, get_HistoryItem_15);
            app.RegisterCLRFieldSetter(field, set_HistoryItem_15);
            field = type.GetField("HistoryExercisesContent", flag);
            app.RegisterCLRFieldGetter(field, get_HistoryExercisesContent_16);
            app.RegisterCLRFieldSetter(field, set_HistoryExercisesContent_16);
            field = type.GetField("HistoryTopicItem", flag);
            app.RegisterCLRFieldGetter(field, get_HistoryTopicItem_17);
            app.RegisterCLRFieldSetter(field, set_HistoryTopicItem_17);
            field = type.GetField("TeacherItem", flag);
            app.RegisterCLRFieldGetter(field, get_TeacherItem_18);
            app.RegisterCLRFieldSetter(field, set_TeacherItem_18);
            field = type.GetField("MyTeacherContent", flag);
            app.RegisterCLRFieldGetter(field, get_MyTeacherContent_19);
            app.RegisterCLRFieldSetter(field, set_MyTeacherContent_19);
            field = type.GetField("ClassItem", flag);
            app.RegisterCLRFieldGetter(field, get_ClassItem_20);
            app.RegisterCLRFieldSetter(field, set_ClassItem_20);
            field = type.GetField("MyClassContent", flag);
            app.RegisterCLRFieldGetter(field, get_MyClassContent_21);
            app.RegisterCLRFieldSetter(field, set_MyClassContent_21);
            field = type.GetField("ClassmateItem", flag);
            app.RegisterCLRFieldGetter(field, get_ClassmateItem_22);
            app.RegisterCLRFieldSetter(field, set_ClassmateItem_22);
            // The input field and the sprite array are the last two entries. A new field appended
            // here would take the next suffix, 25, for its getter and setter.
            field = type.GetField("iptIdentificationCode", flag);
            app.RegisterCLRFieldGetter(field, get_iptIdentificationCode_23);
            app.RegisterCLRFieldSetter(field, set_iptIdentificationCode_23);
            field = type.GetField("spriteShrink", flag);
            app.RegisterCLRFieldGetter(field, get_spriteShrink_24);
            app.RegisterCLRFieldSetter(field, set_spriteShrink_24);


        }



        /// <summary>
        /// Getter for btnNewlyAdded; o must be the panel instance, because anything else throws
        /// InvalidCastException at the cast.
        /// </summary>
        static object get_btnNewlyAdded_0(ref object o)
        {
            return ((ClassAssignmentsPanel)o).btnNewlyAdded;
        }
        /// <summary>
        /// Setter for btnNewlyAdded: v must be a UnityEngine.UI.Button or null, since the direct
        /// cast throws on any other type.
        /// </summary>
        static void set_btnNewlyAdded_0(ref object o, object v)
        {
            ((ClassAssignmentsPanel)o).btnNewlyAdded = (UnityEngine.UI.Button)v;
        }
        /// <summary>
        /// Returns the Button reference held by the panel, not a copy, so changes made through it
        /// affect the live component.
        /// </summary>
        static object get_btnSendIdentificationCode_1(ref object o)
        {
            return ((ClassAssignmentsPanel)o).btnSendIdentificationCode;
        }
        static void set_btnSendIdentificationCode_1(ref object o, object v)
        {
            ((ClassAssignmentsPanel)o).btnSendIdentificationCode = (UnityEngine.UI.Button)v;
        }
        /// <summary>
        /// Returns whatever GameObject TaskNull holds, which is null if nothing was assigned.
        /// </summary>
        static object get_TaskNull_2(ref object o)
        {
            return ((ClassAssignmentsPanel)o).TaskNull;
        }
        /// <summary>
        /// The cast is to GameObject itself, so passing that object's Transform fails even though
        /// it belongs to the same object.
        /// </summary>
        static void set_TaskNull_2(ref object o, object v)
        {
            ((ClassAssignmentsPanel)o).TaskNull = (UnityEngine.GameObject)v;
        }
        static object get_HistoryExercisesNull_3(ref object o)
        {
            return ((ClassAssignmentsPanel)o).HistoryExercisesNull;
        }
        static void set_HistoryExercisesNull_3(ref object o, object v)
        {
            ((ClassAssignmentsPanel)o).HistoryExercisesNull = (UnityEngine.GameObject)v;
        }
        static object get_ClassNull_4(ref object o)
        {
            return ((ClassAssignmentsPanel)o).ClassNull;
        }
        static void set_ClassNull_4(ref object o, object v)
        {
            ((ClassAssignmentsPanel)o).ClassNull = (UnityEngine.GameObject)v;
        }
        /// <summary>
        /// Panel getters like this one return the GameObject reference, so script code can toggle
        /// it active through the returned object.
        /// </summary>
        static object get_NewlyAddedPanel_5(ref object o)
        {
            return ((ClassAssignmentsPanel)o).NewlyAddedPanel;
        }
        /// <summary>
        /// Replacing NewlyAddedPanel only changes which object the panel points to; the previous
        /// GameObject is left as it was.
        /// </summary>
        static void set_NewlyAddedPanel_5(ref object o, object v)
        {
            ((ClassAssignmentsPanel)o).NewlyAddedPanel = (UnityEngine.GameObject)v;
        }
        static object get_MyTaskPanel_6(ref object o)
        {
            return ((ClassAssignmentsPanel)o).MyTaskPanel;
        }
        static void set_MyTaskPanel_6(ref object o, object v)
        {
            ((ClassAssignmentsPanel)o).MyTaskPanel = (UnityEngine.GameObject)v;
        }
        static object get_HistoryExercisesPanel_7(ref object o)
        {
            return ((ClassAssignmentsPanel)o).HistoryExercisesPanel;
        }
        static void set_HistoryExercisesPanel_7(ref object o, object v)
        {
            ((ClassAssignmentsPanel)o).HistoryExercisesPanel = (UnityEngine.GameObject)v;
        }
        static object get_MyClassPanel_8(ref object o)
        {
            return ((ClassAssignmentsPanel)o).MyClassPanel;
        }
        static void set_MyClassPanel_8(ref object o, object v)
        {
            ((ClassAssignmentsPanel)o).MyClassPanel = (UnityEngine.GameObject)v;
        }
        /// <summary>
        /// Getter for togMyTask, returning the Toggle component rather than its GameObject.
        /// </summary>
        static object get_togMyTask_9(ref object o)
        {
            return ((ClassAssignmentsPanel)o).togMyTask;
        }
        /// <summary>
        /// v must already be the Toggle component; passing the GameObject that carries it fails the
        /// cast.
        /// </summary>
        static void set_togMyTask_9(ref object o, object v)
        {
            ((ClassAssignmentsPanel)o).togMyTask = (UnityEngine.UI.Toggle)v;
        }
        static object get_togHistoryExercises_10(ref object o)
        {
            return ((ClassAssignmentsPanel)o).togHistoryExercises;
        }
        static void set_togHistoryExercises_10(ref object o, object v)
        {
            ((ClassAssignmentsPanel)o).togHistoryExercises = (UnityEngine.UI.Toggle)v;
        }
        static object get_togMyClass_11(ref object o)
        {
            return ((ClassAssignmentsPanel)o).togMyClass;
        }
        static void set_togMyClass_11(ref object o, object v)
        {
            ((ClassAssignmentsPanel)o).togMyClass = (UnityEngine.UI.Toggle)v;
        }
        /// <summary>
        /// SubjectItem is a GameObject field; its getter returns the stored reference unchanged.
        /// </summary>
        static object get_SubjectItem_12(ref object o)
        {
            return ((ClassAssignmentsPanel)o).SubjectItem;
        }
        static void set_SubjectItem_12(ref object o, object v)
        {
            ((ClassAssignmentsPanel)o).SubjectItem = (UnityEngine.GameObject)v;
        }
        /// <summary>
        /// MyTaskContent is typed Transform, so this getter hands back the Transform itself rather
        /// than its GameObject.
        /// </summary>
        static object get_MyTaskContent_13(ref object o)
        {
            return ((ClassAssignmentsPanel)o).MyTaskContent;
        }
        /// <summary>
        /// Accepts only a Transform; a GameObject has to be turned into its transform before it is
        /// passed here.
        /// </summary>
        static void set_MyTaskContent_13(ref object o, object v)
        {
            ((ClassAssignmentsPanel)o).MyTaskContent = (UnityEngine.Transform)v;
        }
        static object get_TopicItem_14(ref object o)
        {
            return ((ClassAssignmentsPanel)o).TopicItem;
        }
        static void set_TopicItem_14(ref object o, object v)
        {
            ((ClassAssignmentsPanel)o).TopicItem = (UnityEngine.GameObject)v;
        }
        static object get_HistoryItem_15(ref object o)
        {
            return ((ClassAssignmentsPanel)o).HistoryItem;
        }
        static void set_HistoryItem_15(ref object o, object v)
        {
            ((ClassAssignmentsPanel)o).HistoryItem = (UnityEngine.GameObject)v;
        }
        /// <summary>
        /// Same Transform-typed read as MyTaskContent, for HistoryExercisesContent.
        /// </summary>
        static object get_HistoryExercisesContent_16(ref object o)
        {
            return ((ClassAssignmentsPanel)o).HistoryExercisesContent;
        }
        /// <summary>
        /// Accepts only a Transform, with the same rule as the MyTaskContent setter.
        /// </summary>
        static void set_HistoryExercisesContent_16(ref object o, object v)
        {
            ((ClassAssignmentsPanel)o).HistoryExercisesContent = (UnityEngine.Transform)v;
        }
        static object get_HistoryTopicItem_17(ref object o)
        {
            return ((ClassAssignmentsPanel)o).HistoryTopicItem;
        }
        static void set_HistoryTopicItem_17(ref object o, object v)
        {
            ((ClassAssignmentsPanel)o).HistoryTopicItem = (UnityEngine.GameObject)v;
        }
        static object get_TeacherItem_18(ref object o)
        {
            return ((ClassAssignmentsPanel)o).TeacherItem;
        }
        static void set_TeacherItem_18(ref object o, object v)
        {
            ((ClassAssignmentsPanel)o).TeacherItem = (UnityEngine.GameObject)v;
        }
        /// <summary>
        /// Returns the Transform in MyTeacherContent; null if unassigned.
        /// </summary>
        static object get_MyTeacherContent_19(ref object o)
        {
            return ((ClassAssignmentsPanel)o).MyTeacherContent;
        }
        static void set_MyTeacherContent_19(ref object o, object v)
        {
            ((ClassAssignmentsPanel)o).MyTeacherContent = (UnityEngine.Transform)v;
        }
        static object get_ClassItem_20(ref object o)
        {
            return ((ClassAssignmentsPanel)o).ClassItem;
        }
        static void set_ClassItem_20(ref object o, object v)
        {
            ((ClassAssignmentsPanel)o).ClassItem = (UnityEngine.GameObject)v;
        }
        /// <summary>
        /// Returns the Transform in MyClassContent, read the same way as the other content fields.
        /// </summary>
        static object get_MyClassContent_21(ref object o)
        {
            return ((ClassAssignmentsPanel)o).MyClassContent;
        }
        /// <summary>
        /// Accepts only a Transform or null for MyClassContent.
        /// </summary>
        static void set_MyClassContent_21(ref object o, object v)
        {
            ((ClassAssignmentsPanel)o).MyClassContent = (UnityEngine.Transform)v;
        }
        static object get_ClassmateItem_22(ref object o)
        {
            return ((ClassAssignmentsPanel)o).ClassmateItem;
        }
        static void set_ClassmateItem_22(ref object o, object v)
        {
            ((ClassAssignmentsPanel)o).ClassmateItem = (UnityEngine.GameObject)v;
        }
        /// <summary>
        /// Returns the InputField component held in iptIdentificationCode.
        /// </summary>
        static object get_iptIdentificationCode_23(ref object o)
        {
            return ((ClassAssignmentsPanel)o).iptIdentificationCode;
        }
        /// <summary>
        /// Requires a UnityEngine.UI.InputField; null clears the field.
        /// </summary>
        static void set_iptIdentificationCode_23(ref object o, object v)
        {
            ((ClassAssignmentsPanel)o).iptIdentificationCode = (UnityEngine.UI.InputField)v;
        }
        /// <summary>
        /// Returns the Sprite array reference itself, so element writes made through it change the
        /// panel's own array.
        /// </summary>
        static object get_spriteShrink_24(ref object o)
        {
            return ((ClassAssignmentsPanel)o).spriteShrink;
        }
        /// <summary>
        /// Replaces the whole array reference; an array typed with a different element type fails
        /// the cast.
        /// </summary>
        static void set_spriteShrink_24(ref object o, object v)
        {
            ((ClassAssignmentsPanel)o).spriteShrink = (UnityEngine.Sprite[])v;
        }
    }
}
