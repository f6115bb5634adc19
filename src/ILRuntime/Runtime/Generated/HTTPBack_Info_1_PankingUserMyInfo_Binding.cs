/*
 * Connects the data field of HTTPBack_Info<PankingUserMyInfo> to the interpreter. Register
 * resolves it once and hands the AppDomain a getter and a setter keyed by that FieldInfo.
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
    unsafe class HTTPBack_Info_1_PankingUserMyInfo_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            // Each closed generic such as HTTPBack_Info<PankingUserMyInfo> has its own FieldInfo,
            // which is why every type argument in this document gets a separate binding class.
            Type type = typeof(HTTPBack_Info<PankingUserMyInfo>);
            FieldInfo field;
            field = type.GetField("data", flag);
            app.RegisterCLRFieldGetter(field, get_data_0);
            app.RegisterCLRFieldSetter(field, set_data_0);


        }



        static object get_data_0(ref object o)
        {
            return ((HTTPBack_Info<PankingUserMyInfo>)o).data;
        }
        static void set_data_0(ref object o, object v)
        {
            ((HTTPBack_Info<PankingUserMyInfo>)o).data = (PankingUserMyInfo)v;
        }
    }
}
