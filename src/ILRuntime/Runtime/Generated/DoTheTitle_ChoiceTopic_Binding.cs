/*
 * Redirects the interpreter's calls to DoTheTitle_ChoiceTopic.InitData(TopicVO, string, string,
 * int) to a static stub. Register selects the overload by its exact parameter types and registers
 * InitData_0 for it. InitData_0 takes the five stack values from the top down: index, type,
 * topicIndex, topic, then the instance. It frees each object slot and then invokes the method
 * directly.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe class DoTheTitle_ChoiceTopic_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(DoTheTitle_ChoiceTopic);
            // The order matters: TopicVO, two strings, then an int. A mismatch makes GetMethod
            // return null.
            args = new Type[]{typeof(TopicVO), typeof(System.String), typeof(System.String), typeof(System.Int32)};
            method = type.GetMethod("InitData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, InitData_0);

        }


        static StackObject* InitData_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Five slots were pushed, the instance plus four arguments. Returning __esp minus 5
            // pops them all because InitData has no return value; for example, with __esp at slot
            // 12, the result is slot 7, where the instance was pushed.
            StackObject* __ret = ILIntepreter.Minus(__esp, 5);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // index is a value type held inline in the slot, so it is read without conversion and
            // its slot is not freed.
            System.Int32 @index = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.String @type = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            System.String @topicIndex = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 4);
            TopicVO @topic = (TopicVO)typeof(TopicVO).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 5);
            DoTheTitle_ChoiceTopic instance_of_this_method = (DoTheTitle_ChoiceTopic)typeof(DoTheTitle_ChoiceTopic).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The parameter named type is a string passed third, not a System.Type. Arguments go
            // in declared order even though they were read last to first.
            instance_of_this_method.InitData(topic, topicIndex, type, index);

            return __ret;
        }



    }
}
