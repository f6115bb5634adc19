/*
 * Exposes ErrorAnalysisChartItem to ILRuntime-interpreted code through direct calls instead of
 * reflection. Register resolves two things by exact signature: the InitCurrentItem and
 * OnSetCurrentItemState instance methods, and the analyticDiagram_VO field. It then registers a
 * redirection delegate for each method and a getter and setter for the field on the given
 * AppDomain. When script code calls one of these methods, the interpreter runs the matching static
 * handler. The handler reads the target and arguments off the evaluation stack, frees their
 * managed slots and invokes the compiled method.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe class ErrorAnalysisChartItem_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits lookups to members declared on ErrorAnalysisChartItem itself, so
            // inherited members are not matched; Instance and Static together let either kind be
            // found.
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(ErrorAnalysisChartItem);

            // The type array must list the parameter types in declaration order, because GetMethod
            // matches the overload by this exact signature.
            args = new Type[] { typeof(AnalyticDiagram_VO), typeof(System.Action<System.Object>) };
            method = type.GetMethod("InitCurrentItem", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, InitCurrentItem_0);
            args = new Type[] { typeof(System.Int32) };
            method = type.GetMethod("OnSetCurrentItemState", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, OnSetCurrentItemState_1);


            field = type.GetField("analyticDiagram_VO", flag);
            app.RegisterCLRFieldGetter(field, get_analyticDiagram_VO_0);
            app.RegisterCLRFieldSetter(field, set_analyticDiagram_VO_0);
        }
        /// <summary>
        /// Layout on entry: the instance is at esp-3, the AnalyticDiagram_VO at esp-2 and the
        /// callback at esp-1, because the target is pushed before the arguments in declaration
        /// order.
        /// </summary>
        static StackObject* InitCurrentItem_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // For a void method the returned pointer is the new stack top, so pointing it at the
            // instance slot drops all three slots after the call.
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Action<System.Object> @onClickEvent = (System.Action<System.Object>)typeof(System.Action<System.Object>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Free drops the slot's reference in __mStack once the value has been copied into a
            // local.
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            AnalyticDiagram_VO @analyticDiagram_VO = (AnalyticDiagram_VO)typeof(AnalyticDiagram_VO).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            ErrorAnalysisChartItem instance_of_this_method = (ErrorAnalysisChartItem)typeof(ErrorAnalysisChartItem).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.InitCurrentItem(@analyticDiagram_VO, @onClickEvent);

            return __ret;
        }

        static StackObject* OnSetCurrentItemState_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // An Int32 lives inline in the slot's Value, so it is read directly and needs no
            // __mStack lookup or Free.
            System.Int32 @state = ptr_of_this_method->Value;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            ErrorAnalysisChartItem instance_of_this_method = (ErrorAnalysisChartItem)typeof(ErrorAnalysisChartItem).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.OnSetCurrentItemState(@state);

            return __ret;
        }


        static object get_analyticDiagram_VO_0(ref object o)
        {
            return ((ErrorAnalysisChartItem)o).analyticDiagram_VO;
        }
        /// <summary>
        /// The cast throws InvalidCastException if the interpreter passes an object of another
        /// type, before anything is assigned.
        /// </summary>
        static void set_analyticDiagram_VO_0(ref object o, object v)
        {
            ((ErrorAnalysisChartItem)o).analyticDiagram_VO = (AnalyticDiagram_VO)v;
        }

    }
}
