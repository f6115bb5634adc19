/*
 * Binds DoTheTitle_JudgeTopic.InitData(TopicVO, string, string, int) for the ILRuntime interpreter
 * so it is called directly instead of through reflection. Register finds that overload by its
 * parameter types and registers InitData_0. InitData_0 reads the arguments off the evaluation
 * stack from the last one back to the instance, frees each object slot, invokes InitData and
 * returns the frame base.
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
    unsafe class DoTheTitle_JudgeTopic_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(DoTheTitle_JudgeTopic);
            // The type array must line up with InitData's parameters one for one; otherwise
            // GetMethod returns null.
            args = new Type[]{typeof(TopicVO), typeof(System.String), typeof(System.String), typeof(System.Int32)};
            method = type.GetMethod("InitData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, InitData_0);

        }


        static StackObject* InitData_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Instance plus four arguments makes five slots below __esp. Returning the lowest
            // slot, __esp minus 5, pops them all, since InitData returns void.
            StackObject* __ret = ILIntepreter.Minus(__esp, 5);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The last argument, the int, is read inline from Value, and its slot is not freed.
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
            // The instance occupies the deepest slot and is converted last; if it is null, the
            // call below throws NullReferenceException.
            DoTheTitle_JudgeTopic instance_of_this_method = (DoTheTitle_JudgeTopic)typeof(DoTheTitle_JudgeTopic).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The arguments are passed in declared order: topic, topicIndex, type, index.
            instance_of_this_method.InitData(topic, topicIndex, type, index);

            return __ret;
        }



    }
}
