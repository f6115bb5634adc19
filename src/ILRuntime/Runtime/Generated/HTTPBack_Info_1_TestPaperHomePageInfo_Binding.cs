/*
 * Gives the ILRuntime interpreter typed read and write access to the data field of
 * HTTPBack_Info<TestPaperHomePageInfo> through two static delegates that Register attaches to the
 * field.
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
    unsafe class HTTPBack_Info_1_TestPaperHomePageInfo_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            Type type = typeof(HTTPBack_Info<TestPaperHomePageInfo>);
            FieldInfo field;
            field = type.GetField("data", flag);
            app.RegisterCLRFieldGetter(field, get_data_0);
            app.RegisterCLRFieldSetter(field, set_data_0);


        }



        /// <summary>
        /// Casts the instance to HTTPBack_Info&lt;TestPaperHomePageInfo&gt; and returns data as
        /// object, so a null o fails here with NullReferenceException.
        /// </summary>
        static object get_data_0(ref object o)
        {
            return ((HTTPBack_Info<TestPaperHomePageInfo>)o).data;
        }
        static void set_data_0(ref object o, object v)
        {
            ((HTTPBack_Info<TestPaperHomePageInfo>)o).data = (TestPaperHomePageInfo)v;
        }
    }
}
