using System;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    unsafe class GraInfo_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            FieldInfo field;
            Type type = typeof(global::GraInfo);
            field = type.GetField("grade_id", flag);
            app.RegisterCLRFieldGetter(field, get_grade_id_0);
            app.RegisterCLRFieldSetter(field, set_grade_id_0);
            field = type.GetField("name", flag);
            app.RegisterCLRFieldGetter(field, get_name_1);
            app.RegisterCLRFieldSetter(field, set_name_1);
        }



        /// <summary>
        /// o must hold a GraInfo, or the cast throws.
        /// </summary>
        static object get_grade_id_0(ref object o)
        {
            return ((global::GraInfo)o).grade_id;
        }
        /// <summary>
        /// Unboxing to Int32 throws on null and on a boxed value of another numeric type, such as a
        /// long.
        /// </summary>
        static void set_grade_id_0(ref object o, object v)
        {
            ((global::GraInfo)o).grade_id = (System.Int32)v;
        }
        static object get_name_1(ref object o)
        {
            return ((global::GraInfo)o).name;
        }
        /// <summary>
        /// The string cast lets null through, so a script can clear name.
        /// </summary>
        static void set_name_1(ref object o, object v)
        {
            ((global::GraInfo)o).name = (System.String)v;
        }
    }
}
