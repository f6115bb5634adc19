/*
 * Registers a getter and a setter so that ILRuntime scripts can read and write the single Int32
 * field coin of the host class PK_ManMachineInfo. Register must run on the AppDomain before
 * scripts touch coin.
 */
using System;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    unsafe class PK_ManMachineInfo_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            Type type = typeof(global::PK_ManMachineInfo);
            FieldInfo field;
            app.RegisterCLRFieldGetter(field = type.GetField("coin", flag), get_coin_0);
            app.RegisterCLRFieldSetter(field, set_coin_0);

        }


        static object get_coin_0(ref object o)
        {
            return ((global::PK_ManMachineInfo)o).coin;
        }
        /// <summary>
        /// Unboxes v as exactly Int32, so a boxed long or a null v throws instead of storing.
        /// </summary>
        static void set_coin_0(ref object o, object v)
        {
            ((global::PK_ManMachineInfo)o).coin = (Int32)v;
        }



    }
}
