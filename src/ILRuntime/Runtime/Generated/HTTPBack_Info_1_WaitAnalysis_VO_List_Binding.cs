/*
 * Exposes the data field of HTTPBack_Info<WaitAnalysis_VO_List> to the ILRuntime interpreter.
 * Register binds it to a getter and a setter on the AppDomain.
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
    unsafe class HTTPBack_Info_1_WaitAnalysis_VO_List_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            Type type = typeof(HTTPBack_Info<WaitAnalysis_VO_List>);
            FieldInfo field;
            field = type.GetField("data", flag);
            app.RegisterCLRFieldGetter(field, get_data_0);
            app.RegisterCLRFieldSetter(field, set_data_0);


        }



        static object get_data_0(ref object o)
        {
            // Fails with InvalidCastException when o is not an
            // HTTPBack_Info<WaitAnalysis_VO_List>, and with NullReferenceException when o is null.
            return ((HTTPBack_Info<WaitAnalysis_VO_List>)o).data;
        }
        static void set_data_0(ref object o, object v)
        {
            ((HTTPBack_Info<WaitAnalysis_VO_List>)o).data = (WaitAnalysis_VO_List)v;
        }
    }
}
