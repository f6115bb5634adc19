/*
 * Lets interpreted code call PointAnalysisItem.InitCurrentItem without reflection. Register finds
 * the CLR method and maps it to InitCurrentItem_0, which the interpreter then runs instead. The
 * wrapper pops the argument and the receiver off the interpreter stack, converts each to its CLR
 * type, and makes the call.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe class PointAnalysisItem_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::PointAnalysisItem);
            args = new Type[] { typeof(global::PointAnalysis_VO) };
            // The args array selects the overload that takes one PointAnalysis_VO. DeclaredOnly
            // limits the search to members declared on PointAnalysisItem itself.
            method = type.GetMethod("InitCurrentItem", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, InitCurrentItem_0);
        }

        static StackObject* InitCurrentItem_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The stack holds the receiver at esp-2 and the argument at esp-1. The call returns
            // void, so the result pointer is the receiver's slot and both entries are consumed.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::PointAnalysis_VO @vo = (global::PointAnalysis_VO)typeof(global::PointAnalysis_VO).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The argument is read first because it sits on top. The receiver below it is read
            // second.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::PointAnalysisItem instance_of_this_method = (global::PointAnalysisItem)typeof(global::PointAnalysisItem).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.InitCurrentItem(@vo);

            return __ret;
        }


    }
}
