/*
 * Binds the data field of HTTPBack_Info<TestPaperRequestBack> for interpreted code. Register
 * resolves the field by name and registers a getter and a setter that cast the instance and the
 * value.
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
    unsafe class HTTPBack_Info_1_TestPaperRequestBack_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            Type type = typeof(HTTPBack_Info<TestPaperRequestBack>);
            FieldInfo field;
            field = type.GetField("data", flag);
            app.RegisterCLRFieldGetter(field, get_data_0);
            app.RegisterCLRFieldSetter(field, set_data_0);


        }



        static object get_data_0(ref object o)
        {
            return ((HTTPBack_Info<TestPaperRequestBack>)o).data;
        }
        /// <summary>
        /// The setter writes into the object that o refers to, so the change is visible to every
        /// holder of that HTTPBack_Info instance.
        /// </summary>
        static void set_data_0(ref object o, object v)
        {
            ((HTTPBack_Info<TestPaperRequestBack>)o).data = (TestPaperRequestBack)v;
        }
    }
}
