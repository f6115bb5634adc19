/*
 * Binds ErrorBookGuide for interpreted code: the parameterless OnOpenLearnGuide gets a direct-call
 * redirection, and the actionEnd field of type System.Action gets a getter and setter.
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
    unsafe class ErrorBookGuide_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(ErrorBookGuide);

            // An empty type array selects the overload that takes no parameters.
            args = new Type[] { };
            method = type.GetMethod("OnOpenLearnGuide", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, OnOpenLearnGuide_0);


            field = type.GetField("actionEnd", flag);
            app.RegisterCLRFieldGetter(field, get_actionEnd_0);
            app.RegisterCLRFieldSetter(field, set_actionEnd_0);
        }
        static StackObject* OnOpenLearnGuide_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // With no arguments the instance is the only slot, so __ret and the instance pointer
            // are both esp-1 and returning __ret pops just the target.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            ErrorBookGuide instance_of_this_method = (ErrorBookGuide)typeof(ErrorBookGuide).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.OnOpenLearnGuide();

            return __ret;
        }


        static object get_actionEnd_0(ref object o)
        {
            return ((ErrorBookGuide)o).actionEnd;
        }
        /// <summary>
        /// System.Action is a delegate and so a reference type, which means a null v is stored as
        /// null; an object that is not an Action throws InvalidCastException.
        /// </summary>
        static void set_actionEnd_0(ref object o, object v)
        {
            ((ErrorBookGuide)o).actionEnd = (System.Action)v;
        }

    }
}
