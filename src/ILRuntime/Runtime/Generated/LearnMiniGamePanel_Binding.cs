/*
 * Lets ILRuntime read and write four public fields of LearnMiniGamePanel through direct accessor
 * delegates. Register looks up each field by name on the panel type and passes the FieldInfo, with
 * a matching getter and setter, to the AppDomain. After that, each accessor casts the boxed
 * target, and for setters the value, and then reads or writes the field directly.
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
    unsafe class LearnMiniGamePanel_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly combined with Public limits the lookup to public fields written on
            // LearnMiniGamePanel itself, so GetField returns null for an inherited or non-public
            // field of the same name.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            FieldInfo field;
            Type type = typeof(global::LearnMiniGamePanel);

            // A getter and setter share a numeric suffix equal to their position in this
            // registration sequence, which runs from 0 to 3.
            field = type.GetField("Game_Content", flag);
            app.RegisterCLRFieldGetter(field, get_Game_Content_0);
            app.RegisterCLRFieldSetter(field, set_Game_Content_0);
            field = type.GetField("ChapterContent", flag);
            app.RegisterCLRFieldGetter(field, get_ChapterContent_1);
            app.RegisterCLRFieldSetter(field, set_ChapterContent_1);
            field = type.GetField("GameChapterItem", flag);
            app.RegisterCLRFieldGetter(field, get_GameChapterItem_2);
            app.RegisterCLRFieldSetter(field, set_GameChapterItem_2);
            field = type.GetField("btnGameItem", flag);
            app.RegisterCLRFieldGetter(field, get_btnGameItem_3);
            app.RegisterCLRFieldSetter(field, set_btnGameItem_3);


        }

        /// <summary>
        /// A null o throws NullReferenceException and a target of any other type throws
        /// InvalidCastException, both before the field is read.
        /// </summary>
        static object get_Game_Content_0(ref object o)
        {
            return ((global::LearnMiniGamePanel)o).Game_Content;
        }
        /// <summary>
        /// A null v passes the cast and clears the field; a non-null value that is not a Transform
        /// throws InvalidCastException before anything is written.
        /// </summary>
        static void set_Game_Content_0(ref object o, object v)
        {
            ((global::LearnMiniGamePanel)o).Game_Content = (UnityEngine.Transform)v;
        }
        static object get_ChapterContent_1(ref object o)
        {
            return ((global::LearnMiniGamePanel)o).ChapterContent;
        }
        static void set_ChapterContent_1(ref object o, object v)
        {
            ((global::LearnMiniGamePanel)o).ChapterContent = (UnityEngine.Transform)v;
        }
        static object get_GameChapterItem_2(ref object o)
        {
            return ((global::LearnMiniGamePanel)o).GameChapterItem;
        }
        static void set_GameChapterItem_2(ref object o, object v)
        {
            ((global::LearnMiniGamePanel)o).GameChapterItem = (UnityEngine.GameObject)v;
        }
        static object get_btnGameItem_3(ref object o)
        {
            return ((global::LearnMiniGamePanel)o).btnGameItem;
        }
        static void set_btnGameItem_3(ref object o, object v)
        {
            ((global::LearnMiniGamePanel)o).btnGameItem = (UnityEngine.GameObject)v;
        }

    }
}
