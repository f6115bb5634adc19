/*
 * Exposes the public data field of HTTPBack_Info<ClassTaskReportVO> to interpreted code. Register
 * finds the field by name once and registers the two static accessors below with the AppDomain,
 * which passes them the target instance.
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
    unsafe class HTTPBack_Info_1_ClassTaskReportVO_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            Type type = typeof(HTTPBack_Info<ClassTaskReportVO>);
            FieldInfo field;
            field = type.GetField("data", flag);
            app.RegisterCLRFieldGetter(field, get_data_0);
            app.RegisterCLRFieldSetter(field, set_data_0);


        }



        static object get_data_0(ref object o)
        {
            return ((HTTPBack_Info<ClassTaskReportVO>)o).data;
        }
        /// <summary>
        /// The cast on v throws InvalidCastException unless v is null or a ClassTaskReportVO, and
        /// the write lands on the object that o refers to.
        /// </summary>
        static void set_data_0(ref object o, object v)
        {
            ((HTTPBack_Info<ClassTaskReportVO>)o).data = (ClassTaskReportVO)v;
        }
    }
}
