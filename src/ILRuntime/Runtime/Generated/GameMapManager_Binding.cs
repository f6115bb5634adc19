/*
 * Lets interpreted code read and write the static field GameMapManager.LoadingProgress through
 * registered accessor delegates rather than reflection.
 */
using System;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    unsafe class GameMapManager_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            FieldInfo field;
            Type[] args;
            Type type = typeof(GameMapManager);

            field = type.GetField("LoadingProgress", flag);
            app.RegisterCLRFieldGetter(field, get_LoadingProgress_0);
            app.RegisterCLRFieldSetter(field, set_LoadingProgress_0);


        }



        /// <summary>
        /// The field is static, so the instance argument o is ignored and may be null.
        /// </summary>
        static object get_LoadingProgress_0(ref object o)
        {
            return GameMapManager.LoadingProgress;
        }
        static void set_LoadingProgress_0(ref object o, object v)
        {
            // The unbox needs a boxed Int32 exactly: a boxed long or short throws
            // InvalidCastException even when its value, such as 50, would fit.
            GameMapManager.LoadingProgress = (System.Int32)v;
        }
    }
}
