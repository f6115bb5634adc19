/*
 * Lets ILRuntime-interpreted code read and write the public data field of
 * HTTPBack_Info<AppConfigure>. Register looks the field up by name once and gives the AppDomain a
 * getter and a setter, which work through direct casts on the instance.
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
    unsafe class HTTPBack_Info_1_AppConfigure_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly means a data field inherited from a base class of
            // HTTPBack_Info<AppConfigure> would not be found by this lookup.
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            Type type = typeof(HTTPBack_Info<AppConfigure>);
            FieldInfo field;
            field = type.GetField("data", flag);
            app.RegisterCLRFieldGetter(field, get_data_0);
            app.RegisterCLRFieldSetter(field, set_data_0);


        }



        static object get_data_0(ref object o)
        {
            return ((HTTPBack_Info<AppConfigure>)o).data;
        }
        static void set_data_0(ref object o, object v)
        {
            ((HTTPBack_Info<AppConfigure>)o).data = (AppConfigure)v;
        }
    }
}
