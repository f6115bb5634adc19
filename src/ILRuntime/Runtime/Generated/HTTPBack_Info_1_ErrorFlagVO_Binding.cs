/*
 * Gives interpreted code typed access to the data field of HTTPBack_Info<ErrorFlagVO>: Register
 * resolves the FieldInfo once and ties it to one read delegate and one write delegate on the
 * AppDomain.
 */
using System;
using System.Reflection;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe class HTTPBack_Info_1_ErrorFlagVO_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            Type type = typeof(HTTPBack_Info<ErrorFlagVO>);
            FieldInfo field;
            // GetField matches "data" exactly and case-sensitively, so renaming the field on
            // HTTPBack_Info without changing this string leaves field null.
            field = type.GetField("data", flag);
            app.RegisterCLRFieldGetter(field, get_data_0);
            app.RegisterCLRFieldSetter(field, set_data_0);


        }



        static object get_data_0(ref object o)
        {
            return ((HTTPBack_Info<ErrorFlagVO>)o).data;
        }
        static void set_data_0(ref object o, object v)
        {
            ((HTTPBack_Info<ErrorFlagVO>)o).data = (ErrorFlagVO)v;
        }
    }
}
