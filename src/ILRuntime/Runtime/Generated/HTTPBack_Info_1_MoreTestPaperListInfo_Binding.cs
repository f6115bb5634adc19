/*
 * Lets interpreted scripts get and set the public data field of
 * HTTPBack_Info<MoreTestPaperListInfo>. Register looks the field up once, and the AppDomain then
 * calls the static accessors with the instance in o.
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
    unsafe class HTTPBack_Info_1_MoreTestPaperListInfo_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            Type type = typeof(HTTPBack_Info<MoreTestPaperListInfo>);
            FieldInfo field;
            // The lookup uses the flags above, so only a public data field declared directly on
            // this closed generic type is found.
            field = type.GetField("data", flag);
            app.RegisterCLRFieldGetter(field, get_data_0);
            app.RegisterCLRFieldSetter(field, set_data_0);


        }



        /// <summary>
        /// Returns the field as object; the caller receives the MoreTestPaperListInfo reference, or
        /// null if the field was never set.
        /// </summary>
        static object get_data_0(ref object o)
        {
            return ((HTTPBack_Info<MoreTestPaperListInfo>)o).data;
        }
        static void set_data_0(ref object o, object v)
        {
            ((HTTPBack_Info<MoreTestPaperListInfo>)o).data = (MoreTestPaperListInfo)v;
        }
    }
}
