/*
 * Exposes the status, sign_count and list fields of SingInVO to interpreted ILRuntime script code.
 * Register adds getter and setter delegates for them on the given AppDomain.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe class SingInVO_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            Type type = typeof(SingInVO);

            FieldInfo field;
            field = type.GetField("status", flag);
            app.RegisterCLRFieldGetter(field, get_status_0);
            app.RegisterCLRFieldSetter(field, set_status_0);
            field = type.GetField("sign_count", flag);
            app.RegisterCLRFieldGetter(field, get_sign_count_1);
            app.RegisterCLRFieldSetter(field, set_sign_count_1);
            field = type.GetField("list", flag);
            app.RegisterCLRFieldGetter(field, get_list_2);
            app.RegisterCLRFieldSetter(field, set_list_2);


        }

        static object get_status_0(ref object o)
        {
            return ((global::SingInVO)o).status;
        }
        /// <summary>
        /// Unboxing accepts only a boxed int, so a null or a boxed value of another numeric type
        /// throws here. The same holds for set_sign_count_1.
        /// </summary>
        static void set_status_0(ref object o, object v)
        {
            ((global::SingInVO)o).status = (System.Int32)v;
        }
        static object get_sign_count_1(ref object o)
        {
            return ((global::SingInVO)o).sign_count;
        }
        static void set_sign_count_1(ref object o, object v)
        {
            ((global::SingInVO)o).sign_count = (System.Int32)v;
        }
        /// <summary>
        /// Returns the list object itself rather than a copy, so script code that changes its items
        /// changes the SingInVO's data.
        /// </summary>
        static object get_list_2(ref object o)
        {
            return ((global::SingInVO)o).list;
        }
        /// <summary>
        /// Because of generic invariance, only a List&lt;SingInDayInfo&gt; passes this cast. A null
        /// v clears the field.
        /// </summary>
        static void set_list_2(ref object o, object v)
        {
            ((global::SingInVO)o).list = (System.Collections.Generic.List<SingInDayInfo>)v;
        }
    }
}
