/*
 * Lets ILRuntime-interpreted code read and write thirteen public fields of HomePagePanel: twelve
 * UnityEngine.UI.Button fields and one RecentStudies field. Register looks up each field by name
 * and registers a getter and setter pair with the AppDomain. The accessors cast the instance to
 * HomePagePanel and, for writes, cast the value to the field's declared type. The numeric suffix
 * of each accessor is the field's position in the registration sequence, from 0 to 12.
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
    unsafe class HomePagePanel_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // Only public fields declared directly on HomePagePanel are found, so a button field
            // inherited from a base class or made non-public would be missed.
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            Type type = typeof(HomePagePanel);
            FieldInfo field;
            // Each field name string must match the HomePagePanel member exactly, including case,
            // or the lookup returns null.
            field = type.GetField("btnAILearningModule", flag);
            app.RegisterCLRFieldGetter(field, get_btnAILearningModule_0);
            app.RegisterCLRFieldSetter(field, set_btnAILearningModule_0);
            field = type.GetField("btnAILearningModuleBG", flag);
            app.RegisterCLRFieldGetter(field, get_btnAILearningModuleBG_1);
            app.RegisterCLRFieldSetter(field, set_btnAILearningModuleBG_1);
            field = type.GetField("btnErrorBook", flag);
            app.RegisterCLRFieldGetter(field, get_btnErrorBook_2);
            app.RegisterCLRFieldSetter(field, set_btnErrorBook_2);
            field = type.GetField("btnErrorBookBG", flag);
            app.RegisterCLRFieldGetter(field, get_btnErrorBookBG_3);
            app.RegisterCLRFieldSetter(field, set_btnErrorBookBG_3);
            field = type.GetField("btnOlympiad", flag);
            app.RegisterCLRFieldGetter(field, get_btnOlympiad_4);
            app.RegisterCLRFieldSetter(field, set_btnOlympiad_4);
            field = type.GetField("btnTestPaper", flag);
            app.RegisterCLRFieldGetter(field, get_btnTestPaper_5);
            app.RegisterCLRFieldSetter(field, set_btnTestPaper_5);
            field = type.GetField("btnSCRATCH", flag);
            app.RegisterCLRFieldGetter(field, get_btnSCRATCH_6);
            app.RegisterCLRFieldSetter(field, set_btnSCRATCH_6);
            field = type.GetField("btnRealTimePK", flag);
            app.RegisterCLRFieldGetter(field, get_btnRealTimePK_7);
            app.RegisterCLRFieldSetter(field, set_btnRealTimePK_7);
            field = type.GetField("btnCollection", flag);
            app.RegisterCLRFieldGetter(field, get_btnCollection_8);
            app.RegisterCLRFieldSetter(field, set_btnCollection_8);
            field = type.GetField("btnSignIn", flag);
            app.RegisterCLRFieldGetter(field, get_btnSignIn_9);
            app.RegisterCLRFieldSetter(field, set_btnSignIn_9);
            field = type.GetField("btnTask", flag);
            app.RegisterCLRFieldGetter(field, get_btnTask_10);
            app.RegisterCLRFieldSetter(field, set_btnTask_10);
            field = type.GetField("btnNoviceGuidance", flag);
            app.RegisterCLRFieldGetter(field, get_btnNoviceGuidance_11);
            app.RegisterCLRFieldSetter(field, set_btnNoviceGuidance_11);
            // recentStudies is the only field here that is not a Button, and its setter casts to
            // RecentStudies instead.
            field = type.GetField("recentStudies", flag);
            app.RegisterCLRFieldGetter(field, get_recentStudies_12);
            app.RegisterCLRFieldSetter(field, set_recentStudies_12);


        }



        /// <summary>
        /// Returns the button reference as object; a destroyed or never-assigned button comes back
        /// however the field currently holds it.
        /// </summary>
        static object get_btnAILearningModule_0(ref object o)
        {
            return ((HomePagePanel)o).btnAILearningModule;
        }
        /// <summary>
        /// Casting to Button lets a Button or any subclass through; any other component type throws
        /// InvalidCastException before the assignment.
        /// </summary>
        static void set_btnAILearningModule_0(ref object o, object v)
        {
            ((HomePagePanel)o).btnAILearningModule = (UnityEngine.UI.Button)v;
        }
        /// <summary>
        /// The BG button fields are bound separately from their matching buttons, so each reference
        /// is read and written on its own.
        /// </summary>
        static object get_btnAILearningModuleBG_1(ref object o)
        {
            return ((HomePagePanel)o).btnAILearningModuleBG;
        }
        static void set_btnAILearningModuleBG_1(ref object o, object v)
        {
            ((HomePagePanel)o).btnAILearningModuleBG = (UnityEngine.UI.Button)v;
        }
        static object get_btnErrorBook_2(ref object o)
        {
            return ((HomePagePanel)o).btnErrorBook;
        }
        static void set_btnErrorBook_2(ref object o, object v)
        {
            ((HomePagePanel)o).btnErrorBook = (UnityEngine.UI.Button)v;
        }
        static object get_btnErrorBookBG_3(ref object o)
        {
            return ((HomePagePanel)o).btnErrorBookBG;
        }
        static void set_btnErrorBookBG_3(ref object o, object v)
        {
            ((HomePagePanel)o).btnErrorBookBG = (UnityEngine.UI.Button)v;
        }
        /// <summary>
        /// Same pattern as the other button getters, reading the field from the HomePagePanel
        /// instance that o refers to.
        /// </summary>
        static object get_btnOlympiad_4(ref object o)
        {
            return ((HomePagePanel)o).btnOlympiad;
        }
        static void set_btnOlympiad_4(ref object o, object v)
        {
            ((HomePagePanel)o).btnOlympiad = (UnityEngine.UI.Button)v;
        }
        static object get_btnTestPaper_5(ref object o)
        {
            return ((HomePagePanel)o).btnTestPaper;
        }
        static void set_btnTestPaper_5(ref object o, object v)
        {
            ((HomePagePanel)o).btnTestPaper = (UnityEngine.UI.Button)v;
        }
        /// <summary>
        /// A null o passes the cast and then throws NullReferenceException when the field is read.
        /// </summary>
        static object get_btnSCRATCH_6(ref object o)
        {
            return ((HomePagePanel)o).btnSCRATCH;
        }
        static void set_btnSCRATCH_6(ref object o, object v)
        {
            ((HomePagePanel)o).btnSCRATCH = (UnityEngine.UI.Button)v;
        }
        static object get_btnRealTimePK_7(ref object o)
        {
            return ((HomePagePanel)o).btnRealTimePK;
        }
        static void set_btnRealTimePK_7(ref object o, object v)
        {
            ((HomePagePanel)o).btnRealTimePK = (UnityEngine.UI.Button)v;
        }
        static object get_btnCollection_8(ref object o)
        {
            return ((HomePagePanel)o).btnCollection;
        }
        static void set_btnCollection_8(ref object o, object v)
        {
            ((HomePagePanel)o).btnCollection = (UnityEngine.UI.Button)v;
        }
        /// <summary>
        /// Returns whatever Button is currently stored in btnSignIn, boxed as object.
        /// </summary>
        static object get_btnSignIn_9(ref object o)
        {
            return ((HomePagePanel)o).btnSignIn;
        }
        static void set_btnSignIn_9(ref object o, object v)
        {
            ((HomePagePanel)o).btnSignIn = (UnityEngine.UI.Button)v;
        }
        static object get_btnTask_10(ref object o)
        {
            return ((HomePagePanel)o).btnTask;
        }
        /// <summary>
        /// The write replaces the field on the HomePagePanel instance that o refers to; a null v
        /// clears the field.
        /// </summary>
        static void set_btnTask_10(ref object o, object v)
        {
            ((HomePagePanel)o).btnTask = (UnityEngine.UI.Button)v;
        }
        static object get_btnNoviceGuidance_11(ref object o)
        {
            return ((HomePagePanel)o).btnNoviceGuidance;
        }
        static void set_btnNoviceGuidance_11(ref object o, object v)
        {
            ((HomePagePanel)o).btnNoviceGuidance = (UnityEngine.UI.Button)v;
        }
        /// <summary>
        /// Returns the RecentStudies reference held by the panel, or null if none is assigned.
        /// </summary>
        static object get_recentStudies_12(ref object o)
        {
            return ((HomePagePanel)o).recentStudies;
        }
        /// <summary>
        /// v must be null or a RecentStudies, or any subclass of it, or the cast throws
        /// InvalidCastException and the field stays unchanged.
        /// </summary>
        static void set_recentStudies_12(ref object o, object v)
        {
            ((HomePagePanel)o).recentStudies = (RecentStudies)v;
        }
    }
}
