/*
 * Exposes the Int32 field user_id of the host class PK_NewExitUserInfo to ILRuntime scripts
 * through one getter and one setter delegate, registered on the AppDomain by Register.
 */
using System;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    unsafe class PK_NewExitUserInfo_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            Type type = typeof(global::PK_NewExitUserInfo);
            FieldInfo field;
            app.RegisterCLRFieldGetter(field = type.GetField("user_id", flag), get_user_id_0);
            app.RegisterCLRFieldSetter(field, set_user_id_0);

        }


        static object get_user_id_0(ref object o)
        {
            return ((global::PK_NewExitUserInfo)o).user_id;
        }
        /// <summary>
        /// Unboxes v as exactly Int32: a boxed 7 stores 7, while a null or a boxed long throws.
        /// </summary>
        static void set_user_id_0(ref object o, object v)
        {
            ((global::PK_NewExitUserInfo)o).user_id = (Int32)v;
        }



    }
}
