/*
 * Registers accessors for the data field of HTTPBack_Info<TestPaperChoiceListData> so interpreted
 * code can read it as a boxed object and assign it from one.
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
    unsafe class HTTPBack_Info_1_TestPaperChoiceListData_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            Type type = typeof(HTTPBack_Info<TestPaperChoiceListData>);
            FieldInfo field;
            field = type.GetField("data", flag);
            app.RegisterCLRFieldGetter(field, get_data_0);
            app.RegisterCLRFieldSetter(field, set_data_0);


        }



        static object get_data_0(ref object o)
        {
            // The ref parameter carries the instance; this getter only reads through it and leaves
            // o itself unchanged.
            return ((HTTPBack_Info<TestPaperChoiceListData>)o).data;
        }
        static void set_data_0(ref object o, object v)
        {
            ((HTTPBack_Info<TestPaperChoiceListData>)o).data = (TestPaperChoiceListData)v;
        }
    }
}
