/*
 * Lets interpreted script code call three members of the host HttpRequestItem type directly:
 * Request_POST, Request_GET and the constructor taking one string. Register finds each member by
 * its exact parameter list and registers it with the app domain as a redirection, so the
 * interpreter calls the matching static stub instead of going through reflection. Each stub reads
 * its arguments off the interpreter stack from the top down, last parameter first. It converts and
 * frees the object slots, makes the real call, and pushes the result into the lowest slot it used.
 */
using ILRuntime.CLR.Method;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class HttpRequestItem_Binding
    {
        /// <summary>
        /// Each lookup matches parameter types exactly, and DeclaredOnly means a member declared
        /// only on a base type of HttpRequestItem is not found.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::HttpRequestItem);
            // GetMethod matches by position, so this array must follow the declared parameter
            // order of Request_POST.
            args = new Type[]{typeof(global::UnityEngine.WWWForm), typeof(System.Action<System.String>), typeof(System.Boolean), typeof(System.Boolean), typeof(System.Single)};
            method = type.GetMethod("Request_POST", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Request_POST_0);

            args = new Type[]{typeof(System.Action<System.String>), typeof(System.Int32)};
            method = type.GetMethod("Request_GET", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Request_GET_1);

            args = new Type[]{typeof(System.String)};
            // The constructor goes through the same method-redirection call; its stub creates the
            // object itself instead of receiving an instance slot.
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }


        /// <summary>
        /// Arguments were pushed left to right with the instance first, so __esp minus 1 holds
        /// delay, the last parameter, and __esp minus 6 holds the instance.
        /// </summary>
        static StackObject* Request_POST_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Six slots: the instance, form, callback, the two flags and the float. The result is
            // written over the instance slot.
            StackObject* __ret = ILIntepreter.Minus(__esp, 6);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // A float sits inline in the slot: its bits are in Value.
            System.Single @delay = *(float*)&ptr_of_this_method->Value;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // A bool is stored as an integer in Value; only exactly 1 reads as true here, and
            // every other value reads as false.
            System.Boolean @judgeCode = ptr_of_this_method->Value == 1;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            System.Boolean @showLoading = ptr_of_this_method->Value == 1;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 4);
            // CheckCLRTypes turns the interpreter's form of the value into the CLR delegate type
            // that Request_POST expects.
            System.Action<System.String> @callback = (System.Action<System.String>)typeof(System.Action<System.String>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Object slots refer to entries in __mStack and are freed once read; the inline float
            // and bool slots above hold no such entry.
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 5);
            global::UnityEngine.WWWForm @form = (global::UnityEngine.WWWForm)typeof(global::UnityEngine.WWWForm).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 6);
            global::HttpRequestItem instance_of_this_method = (global::HttpRequestItem)typeof(global::HttpRequestItem).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Request_POST(@form, @callback, @showLoading, @judgeCode, @delay);
            object obj_result_of_this_method = result_of_this_method;
            // If the host returns an adaptor that wraps a script object, the script gets its own
            // ILInstance back instead of the adaptor.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }


        /// <summary>
        /// Three slots: the instance at __esp minus 3, then callback, with retryTime on top as an
        /// int read inline from Value.
        /// </summary>
        static StackObject* Request_GET_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @retryTime = ptr_of_this_method->Value;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.Action<System.String> @callback = (System.Action<System.String>)typeof(System.Action<System.String>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            global::HttpRequestItem instance_of_this_method = (global::HttpRequestItem)typeof(global::HttpRequestItem).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Request_GET(@callback, @retryTime);
            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }


        /// <summary>
        /// A constructor call has no instance slot, so the single url slot holds the argument and
        /// then receives the new object.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.String @url = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            
            
            var result_of_this_method = new global::HttpRequestItem(@url);
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }



    }
}
