/*
 * Gives ILRuntime scripts read and write access to the data field of HTTPBack_Info<Purchase_VIP>
 * through two accessors that Register binds to the field's FieldInfo.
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
    unsafe class HTTPBack_Info_1_Purchase_VIP_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            Type type = typeof(HTTPBack_Info<Purchase_VIP>);
            FieldInfo field;
            field = type.GetField("data", flag);
            // The getter and setter must be registered against the same field object so that both
            // directions of access go through these delegates.
            app.RegisterCLRFieldGetter(field, get_data_0);
            app.RegisterCLRFieldSetter(field, set_data_0);


        }



        static object get_data_0(ref object o)
        {
            return ((HTTPBack_Info<Purchase_VIP>)o).data;
        }
        static void set_data_0(ref object o, object v)
        {
            ((HTTPBack_Info<Purchase_VIP>)o).data = (Purchase_VIP)v;
        }
    }
}
