/*
 * Exposes UnityEngine.WWWForm to interpreted code: the parameterless constructor and the AddField
 * overloads taking (string, string) and (string, int) are redirected to native handlers. Each
 * AddField handler reads the value, then the name, then the form instance from the stack top
 * downward, frees the managed-stack slots it read, and calls the real method. Because AddField
 * returns nothing, the handlers push no result and return the slot where the instance was. The
 * constructor handler pushes the new form on top of the stack.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;
using UnityEngine;

namespace ILRuntime.Runtime.Generated
{
    unsafe class UnityEngine_WWWForm_Binding
    {
        /// <summary>
        /// The two AddField overloads differ only in their second argument type, so each args array
        /// binds one overload to its own handler.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;

            #region methods
            args = new Type[]{typeof(System.String), typeof(System.String)};
            method = typeof(UnityEngine.WWWForm).GetMethod("AddField", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, AddField_0);

            args = new Type[]{typeof(System.String), typeof(System.Int32)};
            method = typeof(UnityEngine.WWWForm).GetMethod("AddField", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, AddField_1);

            args = new Type[]{};
            method = typeof(UnityEngine.WWWForm).GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);

            #endregion
        }

        
        /// <summary>
        /// The stack holds the instance at __esp-3, name at __esp-2 and value at __esp-1. Returning
        /// __esp-3 pops all three without pushing anything, which matches a void call.
        /// </summary>
        static StackObject* AddField_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);
            StackObject* ptr_of_this_method;
            StackObject* __param_1 = ILIntepreter.Minus(__esp, 1);
            // A string lives in __mStack, so it is converted back to an object and its slot freed
            // before the next argument is read.
            System.String @value = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(__param_1, __domain, __mStack));
            __intp.Free(__param_1);
            StackObject* __param_2 = ILIntepreter.Minus(__esp, 2);
            System.String @name = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(__param_2, __domain, __mStack));
            __intp.Free(__param_2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            UnityEngine.WWWForm instance_of_this_method = (UnityEngine.WWWForm)typeof(UnityEngine.WWWForm).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.AddField(@name, @value);

            return __ret;
        }

        /// <summary>
        /// The int value is read directly from the slot's Value field and is not freed, since it is
        /// not held in __mStack. The name and instance are handled as in AddField_0.
        /// </summary>
        static StackObject* AddField_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);
            StackObject* ptr_of_this_method;
            StackObject* __param_1 = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = __param_1->Value;
            StackObject* __param_2 = ILIntepreter.Minus(__esp, 2);
            System.String @name = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(__param_2, __domain, __mStack));
            __intp.Free(__param_2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            UnityEngine.WWWForm instance_of_this_method = (UnityEngine.WWWForm)typeof(UnityEngine.WWWForm).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.AddField(@name, @value);

            return __ret;
        }


        /// <summary>
        /// There are no arguments, so isNewObj is not checked; the new form is always pushed at
        /// __esp and becomes the new stack top.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);


            var result_of_this_method = new UnityEngine.WWWForm();

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
