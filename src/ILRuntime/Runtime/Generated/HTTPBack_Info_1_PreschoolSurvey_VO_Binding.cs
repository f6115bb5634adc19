/*
 * Exposes the data field of HTTPBack_Info<PreschoolSurvey_VO> to interpreted code by registering
 * one static getter and one static setter for it with the AppDomain in Register.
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
    unsafe class HTTPBack_Info_1_PreschoolSurvey_VO_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            Type type = typeof(HTTPBack_Info<PreschoolSurvey_VO>);
            FieldInfo field;
            field = type.GetField("data", flag);
            app.RegisterCLRFieldGetter(field, get_data_0);
            app.RegisterCLRFieldSetter(field, set_data_0);


        }



        /// <summary>
        /// A null o gives NullReferenceException at the field read, and an object of another type
        /// gives InvalidCastException at the cast.
        /// </summary>
        static object get_data_0(ref object o)
        {
            return ((HTTPBack_Info<PreschoolSurvey_VO>)o).data;
        }
        static void set_data_0(ref object o, object v)
        {
            ((HTTPBack_Info<PreschoolSurvey_VO>)o).data = (PreschoolSurvey_VO)v;
        }
    }
}
