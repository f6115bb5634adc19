/*
 * Exposes the data field of HTTPBack_Info<TestPaperContentVO> to interpreted scripts. Register
 * looks up the field once and ties it to the static getter and setter below on the AppDomain.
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
    unsafe class HTTPBack_Info_1_TestPaperContentVO_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            Type type = typeof(HTTPBack_Info<TestPaperContentVO>);
            FieldInfo field;
            // With DeclaredOnly, moving data into a base class of HTTPBack_Info would make this
            // lookup return null.
            field = type.GetField("data", flag);
            app.RegisterCLRFieldGetter(field, get_data_0);
            app.RegisterCLRFieldSetter(field, set_data_0);


        }



        static object get_data_0(ref object o)
        {
            return ((HTTPBack_Info<TestPaperContentVO>)o).data;
        }
        static void set_data_0(ref object o, object v)
        {
            ((HTTPBack_Info<TestPaperContentVO>)o).data = (TestPaperContentVO)v;
        }
    }
}
