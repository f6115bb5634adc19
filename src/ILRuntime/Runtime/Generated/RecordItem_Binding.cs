/*
 * Gives interpreted ILRuntime code direct getter and setter access to ten public UI component
 * fields of RecordItem, two typed Image and eight typed Text. Register must run on the AppDomain
 * before scripts read or write these fields. Afterwards, each script access to one of them goes
 * through the matching delegate pair below instead of reflection. No constructor or method of
 * RecordItem is redirected by this class, only fields.
 */
using System;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using System.Reflection;
namespace ILRuntime.Runtime.Generated
{
    unsafe class RecordItem_Binding
    {
        /// <summary>
        /// Fields are found by their exact, case-sensitive name. The name must match a public field
        /// declared on RecordItem itself for GetField to return it.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = System.Reflection.BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            FieldInfo field;
            Type[] args;
            Type type = typeof(RecordItem);

            // Each block reuses the single field variable. The getter and setter must be
            // registered before it is reassigned to the next FieldInfo.
            field = type.GetField("imageHead", flag);
            app.RegisterCLRFieldGetter(field, get_imageHead_0);
            app.RegisterCLRFieldSetter(field, set_imageHead_0);
            field = type.GetField("txtName", flag);
            app.RegisterCLRFieldGetter(field, get_txtName_1);
            app.RegisterCLRFieldSetter(field, set_txtName_1);
            field = type.GetField("imgRanking", flag);
            app.RegisterCLRFieldGetter(field, get_imgRanking_2);
            app.RegisterCLRFieldSetter(field, set_imgRanking_2);
            field = type.GetField("txtRanking", flag);
            app.RegisterCLRFieldGetter(field, get_txtRanking_3);
            app.RegisterCLRFieldSetter(field, set_txtRanking_3);
            field = type.GetField("txtScore", flag);
            app.RegisterCLRFieldGetter(field, get_txtScore_4);
            app.RegisterCLRFieldSetter(field, set_txtScore_4);
            field = type.GetField("txtMyAccuracy", flag);
            app.RegisterCLRFieldGetter(field, get_txtMyAccuracy_5);
            app.RegisterCLRFieldSetter(field, set_txtMyAccuracy_5);
            field = type.GetField("txtMyRight", flag);
            app.RegisterCLRFieldGetter(field, get_txtMyRight_6);
            app.RegisterCLRFieldSetter(field, set_txtMyRight_6);
            field = type.GetField("txtMyError", flag);
            app.RegisterCLRFieldGetter(field, get_txtMyError_7);
            app.RegisterCLRFieldSetter(field, set_txtMyError_7);
            field = type.GetField("txtMyConsume", flag);
            app.RegisterCLRFieldGetter(field, get_txtMyConsume_8);
            app.RegisterCLRFieldSetter(field, set_txtMyConsume_8);
            field = type.GetField("txtMyCoin", flag);
            app.RegisterCLRFieldGetter(field, get_txtMyCoin_9);
            app.RegisterCLRFieldSetter(field, set_txtMyCoin_9);


        }


        /// <summary>
        /// Reference-type getters return the stored component itself, so a script sees the same
        /// Unity Image instance the RecordItem holds, not a copy.
        /// </summary>
        static object get_imageHead_0(ref object o)
        {
            return ((RecordItem)o).imageHead;
        }
        /// <summary>
        /// Casting v to Image accepts null, which clears the reference. Any other component type,
        /// such as a Text, throws InvalidCastException.
        /// </summary>
        static void set_imageHead_0(ref object o, object v)
        {
            ((RecordItem)o).imageHead = (UnityEngine.UI.Image)v;
        }
        /// <summary>
        /// The remaining pairs differ only in field and cast type. Each setter's cast has to match
        /// the declared type of its field, or the assignment will not compile.
        /// </summary>
        static object get_txtName_1(ref object o)
        {
            return ((RecordItem)o).txtName;
        }
        /// <summary>
        /// A null v is stored as is; only a non-Text object fails the cast.
        /// </summary>
        static void set_txtName_1(ref object o, object v)
        {
            ((RecordItem)o).txtName = (UnityEngine.UI.Text)v;
        }
        static object get_imgRanking_2(ref object o)
        {
            return ((RecordItem)o).imgRanking;
        }
        static void set_imgRanking_2(ref object o, object v)
        {
            ((RecordItem)o).imgRanking = (UnityEngine.UI.Image)v;
        }
        static object get_txtRanking_3(ref object o)
        {
            return ((RecordItem)o).txtRanking;
        }
        static void set_txtRanking_3(ref object o, object v)
        {
            ((RecordItem)o).txtRanking = (UnityEngine.UI.Text)v;
        }
        static object get_txtScore_4(ref object o)
        {
            return ((RecordItem)o).txtScore;
        }
        /// <summary>
        /// Replacing txtScore swaps only the reference held by RecordItem. No displayed text is
        /// copied or updated by this setter.
        /// </summary>
        static void set_txtScore_4(ref object o, object v)
        {
            ((RecordItem)o).txtScore = (UnityEngine.UI.Text)v;
        }
        static object get_txtMyAccuracy_5(ref object o)
        {
            return ((RecordItem)o).txtMyAccuracy;
        }
        static void set_txtMyAccuracy_5(ref object o, object v)
        {
            ((RecordItem)o).txtMyAccuracy = (UnityEngine.UI.Text)v;
        }
        static object get_txtMyRight_6(ref object o)
        {
            return ((RecordItem)o).txtMyRight;
        }
        static void set_txtMyRight_6(ref object o, object v)
        {
            ((RecordItem)o).txtMyRight = (UnityEngine.UI.Text)v;
        }
        static object get_txtMyError_7(ref object o)
        {
            return ((RecordItem)o).txtMyError;
        }
        static void set_txtMyError_7(ref object o, object v)
        {
            ((RecordItem)o).txtMyError = (UnityEngine.UI.Text)v;
        }
        static object get_txtMyConsume_8(ref object o)
        {
            return ((RecordItem)o).txtMyConsume;
        }
        static void set_txtMyConsume_8(ref object o, object v)
        {
            ((RecordItem)o).txtMyConsume = (UnityEngine.UI.Text)v;
        }
        static object get_txtMyCoin_9(ref object o)
        {
            return ((RecordItem)o).txtMyCoin;
        }
        /// <summary>
        /// Like every setter here, it changes the field and nothing else; no UI refresh is
        /// triggered from this class.
        /// </summary>
        static void set_txtMyCoin_9(ref object o, object v)
        {
            ((RecordItem)o).txtMyCoin = (UnityEngine.UI.Text)v;
        }


    }
}
