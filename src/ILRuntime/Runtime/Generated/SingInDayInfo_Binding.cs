/*
 * Gives interpreted ILRuntime script code getter and setter delegates for the coin and msg fields
 * of SingInDayInfo, registered by Register on the given AppDomain.
 */
using System;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe class SingInDayInfo_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            Type type = typeof(SingInDayInfo);

            FieldInfo field;
            field = type.GetField("coin", flag);
            app.RegisterCLRFieldGetter(field, get_coin_0);
            app.RegisterCLRFieldSetter(field, set_coin_0);
            field = type.GetField("msg", flag);
            app.RegisterCLRFieldGetter(field, get_msg_1);
            app.RegisterCLRFieldSetter(field, set_msg_1);


        }

        /// <summary>
        /// The int is boxed on return, so the caller gets a copy of the value.
        /// </summary>
        static object get_coin_0(ref object o)
        {
            return ((global::SingInDayInfo)o).coin;
        }
        /// <summary>
        /// Only a boxed int unboxes here. A null v throws NullReferenceException, and any other
        /// numeric box throws InvalidCastException.
        /// </summary>
        static void set_coin_0(ref object o, object v)
        {
            ((global::SingInDayInfo)o).coin = (System.Int32)v;
        }
        static object get_msg_1(ref object o)
        {
            return ((global::SingInDayInfo)o).msg;
        }
        /// <summary>
        /// A null v is accepted and stored; a non-string throws InvalidCastException.
        /// </summary>
        static void set_msg_1(ref object o, object v)
        {
            ((global::SingInDayInfo)o).msg = (System.String)v;
        }
    }
}
