/*
 * Registers a getter and setter for the public Int32 flag field of ErrorFlagVO so that interpreted
 * code can read and write it directly.
 */
using System;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    unsafe class ErrorFlagVO_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            FieldInfo field;
            Type type = typeof(ErrorFlagVO);


            field = type.GetField("flag", flag);
            app.RegisterCLRFieldGetter(field, get_flag_0);
            app.RegisterCLRFieldSetter(field, set_flag_0);

        }



        static object get_flag_0(ref object o)
        {
            return ((ErrorFlagVO)o).flag;
        }
        /// <summary>
        /// Only a boxed Int32 unboxes here; a null or any other boxed numeric type throws.
        /// </summary>
        static void set_flag_0(ref object o, object v)
        {
            ((ErrorFlagVO)o).flag = (System.Int32)v;
        }

    }
}
