/*
 * Redirects interpreted calls to the DoTheTitle_MultipleTopic.InitData overload that takes a
 * TopicVO, two strings and an int, so the stub calls it directly. The stub reads the four
 * arguments and then the instance off the interpreter's evaluation stack, top slot first. It frees
 * each object slot, calls InitData, and returns a stack pointer with all five slots popped.
 */
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Utils;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    unsafe class DoTheTitle_MultipleTopic_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(DoTheTitle_MultipleTopic);
            // The Type array must match the parameter order exactly. GetMethod then picks only the
            // overload with the signature TopicVO, String, String, Int32.
            args = new Type[]{typeof(TopicVO), typeof(System.String), typeof(System.String), typeof(System.Int32)};
            method = type.GetMethod("InitData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, InitData_0);


        }


        static StackObject* InitData_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Four arguments plus the instance take up five slots, so __ret is __esp minus 5.
            // InitData returns nothing, so nothing is written there.
            StackObject* __ret = ILIntepreter.Minus(__esp, 5);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The last argument is on top, at __esp minus 1. An Int32 is stored inline in the
            // slot's Value, so it is read directly and this slot is not freed.
            System.Int32 @maxAnswer = ptr_of_this_method->Value;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // taking is the third argument, so it sits one slot below maxAnswer. Its object is
            // fetched from __mStack through ToObject, and its slot is then freed.
            System.String @taking = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            System.String @metaid = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 4);
            // topicVO is the first argument, so it is the deepest of the four, at __esp minus 4.
            TopicVO @topicVO = (TopicVO)typeof(TopicVO).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 5);
            // The instance is pushed before any argument, so it sits below all of them, at __esp
            // minus 5.
            DoTheTitle_MultipleTopic instance_of_this_method = (DoTheTitle_MultipleTopic)typeof(DoTheTitle_MultipleTopic).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The arguments are passed in declared order, the reverse of the order in which they
            // were taken off the stack.
            instance_of_this_method.InitData(@topicVO, @metaid, @taking, @maxAnswer);

            return __ret;
        }



    }
}
