/*
 * Binds the data field of HTTPBack_Info<EvaluationReportVO> for the ILRuntime interpreter.
 * Register finds the field and attaches a getter that boxes its value and a setter that casts the
 * incoming object back to EvaluationReportVO.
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
    unsafe class HTTPBack_Info_1_EvaluationReportVO_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            Type type = typeof(HTTPBack_Info<EvaluationReportVO>);
            FieldInfo field;
            field = type.GetField("data", flag);
            // Both registrations use the same FieldInfo, so reads of data go to get_data_0 and
            // writes go to set_data_0.
            app.RegisterCLRFieldGetter(field, get_data_0);
            app.RegisterCLRFieldSetter(field, set_data_0);


        }



        static object get_data_0(ref object o)
        {
            return ((HTTPBack_Info<EvaluationReportVO>)o).data;
        }
        static void set_data_0(ref object o, object v)
        {
            ((HTTPBack_Info<EvaluationReportVO>)o).data = (EvaluationReportVO)v;
        }
    }
}
