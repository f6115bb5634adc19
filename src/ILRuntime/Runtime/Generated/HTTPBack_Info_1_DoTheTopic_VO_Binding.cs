/*
 * Registers getter and setter delegates with the ILRuntime AppDomain for the data field of
 * HTTPBack_Info<DoTheTopic_VO>, so scripts in the interpreter reach that field through these typed
 * casts.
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
    unsafe class HTTPBack_Info_1_DoTheTopic_VO_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            Type type = typeof(HTTPBack_Info<DoTheTopic_VO>);
            FieldInfo field;
            field = type.GetField("data", flag);
            app.RegisterCLRFieldGetter(field, get_data_0);
            app.RegisterCLRFieldSetter(field, set_data_0);


        }



        /// <summary>
        /// A null o passes the cast and then fails with NullReferenceException on the field read,
        /// while an instance of another type fails the cast itself.
        /// </summary>
        static object get_data_0(ref object o)
        {
            return ((HTTPBack_Info<DoTheTopic_VO>)o).data;
        }
        static void set_data_0(ref object o, object v)
        {
            ((HTTPBack_Info<DoTheTopic_VO>)o).data = (DoTheTopic_VO)v;
        }
    }
}
