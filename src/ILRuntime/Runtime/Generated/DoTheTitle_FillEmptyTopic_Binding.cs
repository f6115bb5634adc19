/*
 * Routes the interpreter's calls to DoTheTitle_FillEmptyTopic.InitData(TopicVO, string, string,
 * int) to a static stub instead of a reflective invoke. Register resolves the overload by its
 * parameter types and registers InitData_0. InitData_0 walks the five stack slots from the top
 * down, converts each object slot and frees it, calls InitData on the instance and returns the
 * base of the call frame.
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
    unsafe class DoTheTitle_FillEmptyTopic_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(DoTheTitle_FillEmptyTopic);
            // The parameter types must equal InitData's exactly; any change to the signature makes
            // this lookup return null.
            args = new Type[]{typeof(TopicVO), typeof(System.String), typeof(System.String), typeof(System.Int32)};
            method = type.GetMethod("InitData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, InitData_0);

        }


        static StackObject* InitData_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // __esp minus 5 is where the instance sits. Because InitData returns void, handing
            // this back as the new stack top removes the instance and all four arguments.
            StackObject* __ret = ILIntepreter.Minus(__esp, 5);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The top slot holds the int argument, read straight from Value; unlike the object
            // slots, it is not freed.
            System.Int32 @index = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // CheckCLRTypes converts the stack object to System.String, and the cast then fixes
            // the static type. A null argument stays null.
            System.String @type = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            System.String @topicIndex = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 4);
            TopicVO @topic = (TopicVO)typeof(TopicVO).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 5);
            DoTheTitle_FillEmptyTopic instance_of_this_method = (DoTheTitle_FillEmptyTopic)typeof(DoTheTitle_FillEmptyTopic).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // This call receives its arguments in declared order even though they were read from
            // the stack last to first.
            instance_of_this_method.InitData(topic, topicIndex, type, index);

            return __ret;
        }



    }
}
