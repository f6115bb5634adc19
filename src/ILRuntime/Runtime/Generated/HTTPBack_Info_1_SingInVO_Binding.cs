/*
 * Lets interpreted code access the data field of HTTPBack_Info<SingInVO>. Register finds the field
 * once and registers accessors that cast the instance and value to their exact types.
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
    unsafe class HTTPBack_Info_1_SingInVO_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            Type type = typeof(HTTPBack_Info<SingInVO>);
            FieldInfo field;
            field = type.GetField("data", flag);
            app.RegisterCLRFieldGetter(field, get_data_0);
            app.RegisterCLRFieldSetter(field, set_data_0);


        }



        static object get_data_0(ref object o)
        {
            return ((HTTPBack_Info<SingInVO>)o).data;
        }
        /// <summary>
        /// Passing anything other than null or a SingInVO as v throws InvalidCastException before
        /// the field changes.
        /// </summary>
        static void set_data_0(ref object o, object v)
        {
            ((HTTPBack_Info<SingInVO>)o).data = (SingInVO)v;
        }
    }
}
