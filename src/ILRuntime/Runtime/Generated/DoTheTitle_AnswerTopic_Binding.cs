/*
 * Lets the ILRuntime interpreter call DoTheTitle_AnswerTopic.InitData(TopicVO, string, string,
 * int) through a static stub instead of through reflection. Register finds that exact overload by
 * its parameter types and registers InitData_0 as its redirection. InitData_0 reads the instance
 * and the four arguments from the evaluation stack, frees their slots, makes the call and returns
 * the stack position where the call frame began.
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
    unsafe class DoTheTitle_AnswerTopic_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(DoTheTitle_AnswerTopic);
            // These types must match InitData's parameter list in order; if the overload changes,
            // GetMethod finds no match and returns null.
            args = new Type[]{typeof(TopicVO), typeof(System.String), typeof(System.String), typeof(System.Int32)};
            method = type.GetMethod("InitData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, InitData_0);

        }


        static StackObject* InitData_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The caller pushed the instance first and index last, so the final argument is at
            // __esp minus 1 and the instance at __esp minus 5. InitData returns void, so __ret is
            // the instance slot and the call leaves nothing on the stack.
            StackObject* __ret = ILIntepreter.Minus(__esp, 5);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The int is read straight from the slot's Value without boxing, and this slot is not
            // freed.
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
            DoTheTitle_AnswerTopic instance_of_this_method = (DoTheTitle_AnswerTopic)typeof(DoTheTitle_AnswerTopic).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The arguments were read in reverse stack order and are passed here in declared
            // order. A null instance throws NullReferenceException at this call.
            instance_of_this_method.InitData(topic, topicIndex, type, index);

            return __ret;
        }



    }
}
