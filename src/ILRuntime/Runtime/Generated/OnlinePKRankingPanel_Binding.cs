/*
 * Gives the ILRuntime interpreter delegate access to nine public fields of OnlinePKRankingPanel,
 * following the same pattern as the OnlinePKPanel binding. Register looks up each field by name
 * and registers a static getter and setter for it. The accessors cast the boxed instance and value
 * to their declared types before reading or writing.
 */
using System;
using System.Reflection;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    /// <summary>
    /// Stateless: Register and all eighteen accessors are static, paired by suffixes 0 to 8 in
    /// registration order.
    /// </summary>
    unsafe class OnlinePKRankingPanel_Binding
    {
        /// <summary>
        /// Each GetField name must match a public field declared directly on OnlinePKRankingPanel;
        /// otherwise the lookup yields null.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly excludes inherited fields, so only members written in
            // OnlinePKRankingPanel itself are found.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            Type type = typeof(global::OnlinePKRankingPanel);
            System.Reflection.FieldInfo field;
            // btnReturn gets its own binding here, separate from the OnlinePKPanel field of the
            // same name, because each FieldInfo belongs to its own declaring type.
            field = type.GetField("btnReturn", flag);
            app.RegisterCLRFieldGetter(field, get_btnReturn_0);
            app.RegisterCLRFieldSetter(field, set_btnReturn_0);
            field = type.GetField("imgMyHead", flag);
            app.RegisterCLRFieldGetter(field, get_imgMyHead_1);
            app.RegisterCLRFieldSetter(field, set_imgMyHead_1);
            field = type.GetField("txtMyName", flag);
            app.RegisterCLRFieldGetter(field, get_txtMyName_2);
            app.RegisterCLRFieldSetter(field, set_txtMyName_2);
            field = type.GetField("txtPKNumber", flag);
            app.RegisterCLRFieldGetter(field, get_txtPKNumber_3);
            app.RegisterCLRFieldSetter(field, set_txtPKNumber_3);
            field = type.GetField("txtCorrectnessRate", flag);
            app.RegisterCLRFieldGetter(field, get_txtCorrectnessRate_4);
            app.RegisterCLRFieldSetter(field, set_txtCorrectnessRate_4);
            field = type.GetField("txtIntegral", flag);
            app.RegisterCLRFieldGetter(field, get_txtIntegral_5);
            app.RegisterCLRFieldSetter(field, set_txtIntegral_5);
            field = type.GetField("txtRanking", flag);
            app.RegisterCLRFieldGetter(field, get_txtRanking_6);
            app.RegisterCLRFieldSetter(field, set_txtRanking_6);
            field = type.GetField("RankingItem", flag);
            app.RegisterCLRFieldGetter(field, get_RankingItem_7);
            app.RegisterCLRFieldSetter(field, set_RankingItem_7);
            field = type.GetField("RankingContent", flag);
            app.RegisterCLRFieldGetter(field, get_RankingContent_8);
            app.RegisterCLRFieldSetter(field, set_RankingContent_8);


        }



        /// <summary>
        /// Throws InvalidCastException if o is an OnlinePKPanel or any other type, even one with a
        /// field of the same name.
        /// </summary>
        static object get_btnReturn_0(ref object o)
        {
            return ((global::OnlinePKRankingPanel)o).btnReturn;
        }
        static void set_btnReturn_0(ref object o, object v)
        {
            ((global::OnlinePKRankingPanel)o).btnReturn = (UnityEngine.UI.Button)v;
        }
        static object get_imgMyHead_1(ref object o)
        {
            return ((global::OnlinePKRankingPanel)o).imgMyHead;
        }
        /// <summary>
        /// Expects a UnityEngine.UI.Image component; a Sprite or any other type throws
        /// InvalidCastException, and null clears the field.
        /// </summary>
        static void set_imgMyHead_1(ref object o, object v)
        {
            ((global::OnlinePKRankingPanel)o).imgMyHead = (UnityEngine.UI.Image)v;
        }
        static object get_txtMyName_2(ref object o)
        {
            return ((global::OnlinePKRankingPanel)o).txtMyName;
        }
        static void set_txtMyName_2(ref object o, object v)
        {
            ((global::OnlinePKRankingPanel)o).txtMyName = (UnityEngine.UI.Text)v;
        }
        static object get_txtPKNumber_3(ref object o)
        {
            return ((global::OnlinePKRankingPanel)o).txtPKNumber;
        }
        static void set_txtPKNumber_3(ref object o, object v)
        {
            ((global::OnlinePKRankingPanel)o).txtPKNumber = (UnityEngine.UI.Text)v;
        }
        static object get_txtCorrectnessRate_4(ref object o)
        {
            return ((global::OnlinePKRankingPanel)o).txtCorrectnessRate;
        }
        static void set_txtCorrectnessRate_4(ref object o, object v)
        {
            ((global::OnlinePKRankingPanel)o).txtCorrectnessRate = (UnityEngine.UI.Text)v;
        }
        static object get_txtIntegral_5(ref object o)
        {
            return ((global::OnlinePKRankingPanel)o).txtIntegral;
        }
        static void set_txtIntegral_5(ref object o, object v)
        {
            ((global::OnlinePKRankingPanel)o).txtIntegral = (UnityEngine.UI.Text)v;
        }
        static object get_txtRanking_6(ref object o)
        {
            return ((global::OnlinePKRankingPanel)o).txtRanking;
        }
        static void set_txtRanking_6(ref object o, object v)
        {
            ((global::OnlinePKRankingPanel)o).txtRanking = (UnityEngine.UI.Text)v;
        }
        static object get_RankingItem_7(ref object o)
        {
            return ((global::OnlinePKRankingPanel)o).RankingItem;
        }
        /// <summary>
        /// RankingItem takes a GameObject, while RankingContent takes a Transform, so the two
        /// setters reject each other's kind of value.
        /// </summary>
        static void set_RankingItem_7(ref object o, object v)
        {
            ((global::OnlinePKRankingPanel)o).RankingItem = (UnityEngine.GameObject)v;
        }
        static object get_RankingContent_8(ref object o)
        {
            return ((global::OnlinePKRankingPanel)o).RankingContent;
        }
        /// <summary>
        /// The final setter; like the others it stores v by reference after the cast, with no copy.
        /// </summary>
        static void set_RankingContent_8(ref object o, object v)
        {
            ((global::OnlinePKRankingPanel)o).RankingContent = (UnityEngine.Transform)v;
        }
    }
}
