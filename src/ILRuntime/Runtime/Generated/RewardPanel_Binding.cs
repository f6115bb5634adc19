/*
 * Gives interpreted ILRuntime script code direct access to the public fields of RewardPanel: three
 * buttons, three text labels, two images, three sprite arrays and a list of star images. Register
 * runs against an AppDomain. It looks up each field by name and hands the runtime a static getter
 * and setter for it, so script reads and writes use these delegates instead of reflection. Every
 * accessor casts its boxed target to RewardPanel and touches exactly one field, and the class
 * keeps no state between calls.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using UnityEngine;
namespace ILRuntime.Runtime.Generated
{
    unsafe class RewardPanel_Binding
    {
        /// <summary>
        /// Needs to run before script code first touches these fields, so that the delegates are in
        /// place. Each field is found by its exact, case-sensitive name string. If RewardPanel
        /// renames or drops a field, GetField returns null for that entry.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits the search to fields declared on RewardPanel itself, so a public
            // field inherited from a base class would not be found. NonPublic is absent, so
            // private fields are not found either.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            Type type = typeof(global::RewardPanel);
            // One FieldInfo variable is reused for every field. Each getter and setter pair is
            // registered right after its own lookup, before the next GetField overwrites the
            // variable.
            FieldInfo field;
            field = type.GetField("btnTakeShotShare", flag);
            app.RegisterCLRFieldGetter(field, get_btnTakeShotShare_0);
            app.RegisterCLRFieldSetter(field, set_btnTakeShotShare_0);
            field = type.GetField("btnAnalysis", flag);
            app.RegisterCLRFieldGetter(field, get_btnAnalysis_1);
            app.RegisterCLRFieldSetter(field, set_btnAnalysis_1);
            field = type.GetField("btnGoThroughAgain", flag);
            app.RegisterCLRFieldGetter(field, get_btnGoThroughAgain_2);
            app.RegisterCLRFieldSetter(field, set_btnGoThroughAgain_2);
            field = type.GetField("txtAccuracy", flag);
            app.RegisterCLRFieldGetter(field, get_txtAccuracy_3);
            app.RegisterCLRFieldSetter(field, set_txtAccuracy_3);
            field = type.GetField("txtTaking", flag);
            app.RegisterCLRFieldGetter(field, get_txtTaking_4);
            app.RegisterCLRFieldSetter(field, set_txtTaking_4);
            field = type.GetField("txtDoraCoin", flag);
            app.RegisterCLRFieldGetter(field, get_txtDoraCoin_5);
            app.RegisterCLRFieldSetter(field, set_txtDoraCoin_5);
            field = type.GetField("imgBG", flag);
            app.RegisterCLRFieldGetter(field, get_imgBG_6);
            app.RegisterCLRFieldSetter(field, set_imgBG_6);
            field = type.GetField("bgSprites", flag);
            app.RegisterCLRFieldGetter(field, get_bgSprites_7);
            app.RegisterCLRFieldSetter(field, set_bgSprites_7);
            field = type.GetField("imgSuccess", flag);
            app.RegisterCLRFieldGetter(field, get_imgSuccess_8);
            app.RegisterCLRFieldSetter(field, set_imgSuccess_8);
            // The name string has to match the declared spelling Successs exactly, including the
            // third s.
            field = type.GetField("Successs", flag);
            app.RegisterCLRFieldGetter(field, get_Successs_9);
            app.RegisterCLRFieldSetter(field, set_Successs_9);
            field = type.GetField("starList", flag);
            app.RegisterCLRFieldGetter(field, get_starList_10);
            app.RegisterCLRFieldSetter(field, set_starList_10);
            field = type.GetField("stars", flag);
            app.RegisterCLRFieldGetter(field, get_stars_11);
            app.RegisterCLRFieldSetter(field, set_stars_11);


        }



        /// <summary>
        /// All the getters follow one pattern. The ref parameter is only read, and the cast throws
        /// InvalidCastException when o is not a RewardPanel. The field's current reference is
        /// returned as object.
        /// </summary>
        static object get_btnTakeShotShare_0(ref object o)
        {
            return ((global::RewardPanel)o).btnTakeShotShare;
        }
        /// <summary>
        /// All the setters follow one pattern. A null v passes the reference cast and clears the
        /// field. A value of another type throws InvalidCastException and leaves the field
        /// unchanged.
        /// </summary>
        static void set_btnTakeShotShare_0(ref object o, object v)
        {
            ((global::RewardPanel)o).btnTakeShotShare = (UnityEngine.UI.Button)v;
        }
        static object get_btnAnalysis_1(ref object o)
        {
            return ((global::RewardPanel)o).btnAnalysis;
        }
        static void set_btnAnalysis_1(ref object o, object v)
        {
            ((global::RewardPanel)o).btnAnalysis = (UnityEngine.UI.Button)v;
        }
        static object get_btnGoThroughAgain_2(ref object o)
        {
            return ((global::RewardPanel)o).btnGoThroughAgain;
        }
        static void set_btnGoThroughAgain_2(ref object o, object v)
        {
            ((global::RewardPanel)o).btnGoThroughAgain = (UnityEngine.UI.Button)v;
        }
        static object get_txtAccuracy_3(ref object o)
        {
            return ((global::RewardPanel)o).txtAccuracy;
        }
        static void set_txtAccuracy_3(ref object o, object v)
        {
            ((global::RewardPanel)o).txtAccuracy = (UnityEngine.UI.Text)v;
        }
        static object get_txtTaking_4(ref object o)
        {
            return ((global::RewardPanel)o).txtTaking;
        }
        static void set_txtTaking_4(ref object o, object v)
        {
            ((global::RewardPanel)o).txtTaking = (UnityEngine.UI.Text)v;
        }
        static object get_txtDoraCoin_5(ref object o)
        {
            return ((global::RewardPanel)o).txtDoraCoin;
        }
        static void set_txtDoraCoin_5(ref object o, object v)
        {
            ((global::RewardPanel)o).txtDoraCoin = (UnityEngine.UI.Text)v;
        }
        static object get_imgBG_6(ref object o)
        {
            return ((global::RewardPanel)o).imgBG;
        }
        static void set_imgBG_6(ref object o, object v)
        {
            ((global::RewardPanel)o).imgBG = (UnityEngine.UI.Image)v;
        }
        /// <summary>
        /// Returns the array itself, not a copy, so script code that replaces an element changes
        /// the sprites the panel holds.
        /// </summary>
        static object get_bgSprites_7(ref object o)
        {
            return ((global::RewardPanel)o).bgSprites;
        }
        static void set_bgSprites_7(ref object o, object v)
        {
            ((global::RewardPanel)o).bgSprites = (UnityEngine.Sprite[])v;
        }
        static object get_imgSuccess_8(ref object o)
        {
            return ((global::RewardPanel)o).imgSuccess;
        }
        static void set_imgSuccess_8(ref object o, object v)
        {
            ((global::RewardPanel)o).imgSuccess = (UnityEngine.UI.Image)v;
        }
        static object get_Successs_9(ref object o)
        {
            return ((global::RewardPanel)o).Successs;
        }
        static void set_Successs_9(ref object o, object v)
        {
            ((global::RewardPanel)o).Successs = (UnityEngine.Sprite[])v;
        }
        static object get_starList_10(ref object o)
        {
            return ((global::RewardPanel)o).starList;
        }
        /// <summary>
        /// Generic lists are invariant, so only a List&lt;Image&gt; passes this cast. A list typed
        /// with any other element type throws, even if every item in it is an Image.
        /// </summary>
        static void set_starList_10(ref object o, object v)
        {
            ((global::RewardPanel)o).starList = (System.Collections.Generic.List<UnityEngine.UI.Image>)v;
        }
        static object get_stars_11(ref object o)
        {
            return ((global::RewardPanel)o).stars;
        }
        static void set_stars_11(ref object o, object v)
        {
            ((global::RewardPanel)o).stars = (UnityEngine.Sprite[])v;
        }
    }
}
