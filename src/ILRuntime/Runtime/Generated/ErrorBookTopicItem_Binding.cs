/*
 * Binds ErrorBookTopicItem for interpreted code: OnSetCurrentState(int) is redirected to a direct
 * call, and the topicVO field of type TopicVO gets a getter and setter. The handler reads the
 * Int32 from the top slot and the target beneath it, then invokes the compiled method.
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
    unsafe class ErrorBookTopicItem_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(ErrorBookTopicItem);

            args = new Type[] { typeof(System.Int32) };
            method = type.GetMethod("OnSetCurrentState", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, OnSetCurrentState_0);


            field = type.GetField("topicVO", flag);
            app.RegisterCLRFieldGetter(field, get_topicVO_0);
            app.RegisterCLRFieldSetter(field, set_topicVO_0);
        }
        static StackObject* OnSetCurrentState_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // There are two slots on entry, the instance at esp-2 and state at esp-1; returning
            // esp-2 pops both, because the method returns nothing.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The Int32 is read inline from Value and its slot is not freed; only the instance
            // slot, which refers into __mStack, is freed.
            System.Int32 @state = ptr_of_this_method->Value;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            ErrorBookTopicItem instance_of_this_method = (ErrorBookTopicItem)typeof(ErrorBookTopicItem).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.OnSetCurrentState(@state);

            return __ret;
        }


        static object get_topicVO_0(ref object o)
        {
            return ((ErrorBookTopicItem)o).topicVO;
        }
        /// <summary>
        /// The cast to TopicVO throws InvalidCastException for a value of any other type, leaving
        /// topicVO unchanged.
        /// </summary>
        static void set_topicVO_0(ref object o, object v)
        {
            ((ErrorBookTopicItem)o).topicVO = (TopicVO)v;
        }

    }
}
