/*
 * Registers a getter and a setter with ILRuntime's AppDomain so that interpreted code can read and
 * write the image field of EnlargedShowPicturePanel without reflection.
 */
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Utils;
using System;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    unsafe class EnlargedShowPicturePanel_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            FieldInfo field;
            Type[] args;
            Type type = typeof(EnlargedShowPicturePanel);

            field = type.GetField("image", flag);
            app.RegisterCLRFieldGetter(field, get_image_0);
            app.RegisterCLRFieldSetter(field, set_image_0);


        }



        /// <summary>
        /// Throws InvalidCastException if o is not an EnlargedShowPicturePanel.
        /// </summary>
        static object get_image_0(ref object o)
        {
            return ((EnlargedShowPicturePanel)o).image;
        }
        /// <summary>
        /// v is cast to UnityEngine.UI.Image, so a value of another type throws
        /// InvalidCastException, and null clears the field.
        /// </summary>
        static void set_image_0(ref object o, object v)
        {
            ((EnlargedShowPicturePanel)o).image = (UnityEngine.UI.Image)v;
        }

    }
}
