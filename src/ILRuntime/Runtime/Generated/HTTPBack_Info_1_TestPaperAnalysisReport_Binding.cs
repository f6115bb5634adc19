/*
 * Binds the public data field of HTTPBack_Info<TestPaperAnalysisReport> for the ILRuntime
 * interpreter. Register resolves it by name and attaches a getter and a setter that run through
 * direct casts.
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
    unsafe class HTTPBack_Info_1_TestPaperAnalysisReport_Binding
    {
        /// <summary>
        /// Register has to run against the AppDomain that executes the scripts, because the
        /// accessors are attached to that AppDomain instance.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            Type type = typeof(HTTPBack_Info<TestPaperAnalysisReport>);
            FieldInfo field;
            field = type.GetField("data", flag);
            app.RegisterCLRFieldGetter(field, get_data_0);
            app.RegisterCLRFieldSetter(field, set_data_0);


        }



        static object get_data_0(ref object o)
        {
            return ((HTTPBack_Info<TestPaperAnalysisReport>)o).data;
        }
        static void set_data_0(ref object o, object v)
        {
            ((HTTPBack_Info<TestPaperAnalysisReport>)o).data = (TestPaperAnalysisReport)v;
        }
    }
}
