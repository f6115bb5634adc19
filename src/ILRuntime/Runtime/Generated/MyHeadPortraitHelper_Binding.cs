/*
 * Lets scripts running in the ILRuntime interpreter call three members of MyHeadPortraitHelper
 * directly instead of through reflection. Register looks up each CLR method by name and exact
 * parameter list and gives the AppDomain a redirection delegate for it. Each delegate reads its
 * arguments off the interpreter's evaluation stack, frees their slots and calls the real method.
 * It then returns the stack pointer where the caller's stack continues. Register must run on the
 * AppDomain before these redirections can take effect.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe class MyHeadPortraitHelper_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits every lookup to methods declared on MyHeadPortraitHelper itself,
            // so an inherited method with the same signature would not be matched.
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance;
            MethodBase method;
            Type[] args;
            Type type = typeof(MyHeadPortraitHelper);

            args = new Type[]{};
            // GetMethod with an explicit Type[] matches only the overload whose parameters are
            // exactly these types, and the empty array selects the parameterless GetInstance.
            method = type.GetMethod("GetInstance", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetInstance_0);

            // The delegate type is part of the match, so an overload taking a different Action
            // type would not be chosen and GetMethod would return null.
            args = new Type[]{typeof(System.String), typeof(System.Action<System.String>)};
            method = type.GetMethod("requestPermission", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, requestPermission_1);

            args = new Type[]{typeof(System.String), typeof(System.Action<System.Object>)};
            method = type.GetMethod("selectHeadPortrait", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, selectHeadPortrait_2);
        }


        /// <summary>
        /// GetInstance is static with no arguments, so nothing is popped. __ret equals __esp, the
        /// result is written into that slot, and PushObject returns the pointer one slot higher.
        /// </summary>
        static StackObject* GetInstance_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            var result_of_this_method = MyHeadPortraitHelper.GetInstance();
            object obj_result_of_this_method = result_of_this_method;
            // When the returned object is a cross-binding adaptor, the wrapped ILInstance is
            // pushed instead, so interpreted code gets back its own script object rather than the
            // CLR wrapper.
            if (obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static StackObject* requestPermission_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // This call owns three slots: the instance at __esp-3, permissionName at __esp-2 and
            // callback on top at __esp-1. Returning __esp-3 removes all three, and because the
            // method is void nothing is pushed.
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

                    ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
                    // CheckCLRTypes adjusts the raw stack value to the declared parameter type
                    // before the cast, and each slot is freed once its value has been read.
                    System.Action<System.String> @callback = (System.Action<System.String>)typeof(System.Action<System.String>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
                    __intp.Free(ptr_of_this_method);

                    ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
                    System.String @permissionName = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
                    __intp.Free(ptr_of_this_method);

                    ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
                    MyHeadPortraitHelper instance_of_this_method = (MyHeadPortraitHelper)typeof(MyHeadPortraitHelper).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
                    __intp.Free(ptr_of_this_method);


                    // If the slot at __esp-3 held null, this call throws NullReferenceException
                    // after all three slots have already been freed.
                    instance_of_this_method.requestPermission(@permissionName, @callback);
            return __ret;
        }

        static StackObject* selectHeadPortrait_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The layout is the same as in requestPermission_1: callbackFun is on top,
            // permissionName is below it and the instance is deepest.
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

                    ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
                    System.Action<System.Object> @callbackFun = (System.Action<System.Object>)typeof(System.Action<System.Object>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
                    __intp.Free(ptr_of_this_method);

                    ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
                    System.String @permissionName = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
                    __intp.Free(ptr_of_this_method);

                    ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
                    MyHeadPortraitHelper instance_of_this_method = (MyHeadPortraitHelper)typeof(MyHeadPortraitHelper).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
                    __intp.Free(ptr_of_this_method);


                    instance_of_this_method.selectHeadPortrait(@permissionName, @callbackFun);
            return __ret;
        }



    }
}
