/*
 * Connects interpreted script code to four members of the CheckpointParent component, so that a
 * call from the interpreter runs as a direct CLR call instead of going through reflection.
 * Register looks up each target by name and exact parameter types and maps it to one of the static
 * wrappers below. Each wrapper reads values off the interpreter stack from the top down: the last
 * argument comes first and the instance comes last. It frees each object slot it reads, calls the
 * real member, and returns the stack pointer where the caller resumes.
 */
using AppInterface;
using ILruntimeTool;
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Runtime.Generated;
namespace ILRuntime.Runtime.Generated
{
    /// <summary>
    /// Declared unsafe because every wrapper reads, and returns, raw StackObject pointers into the
    /// interpreter's evaluation stack.
    /// </summary>
    unsafe class CheckpointParent_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // Public and non-public, instance and static members are all searched, so access level
            // never hides a target; the exact Type array then picks the overload.
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
            MethodBase method;
            Type[] args;
            Type type = typeof(CheckpointParent);
            // The parameter types must match the declared signature exactly, otherwise GetMethod
            // returns no method for this name.
            args = new Type[]{typeof(ChapterVO), typeof(System.Action<System.Object>)};
            method = type.GetMethod("InitCurrentItem", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, InitCurrentItem_0);
            args = new Type[]{typeof(System.Boolean), typeof(System.Action<System.Object>)};
            method = type.GetMethod("OnLockUp", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, OnLockUp_1);
            // An empty type array selects the parameterless getter that the compiler emits for the
            // chapterVO property.
            args = new Type[]{};
            method = type.GetMethod("get_chapterVO", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_chapterVO_2);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("SetStars", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SetStars_3);


        }


        /// <summary>
        /// Handles InitCurrentItem(data, Complete). Three slots are consumed (instance, data,
        /// callback), so __ret points three below the top, and since the call is void nothing is
        /// pushed there.
        /// </summary>
        static StackObject* InitCurrentItem_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            // The top slot holds the last argument, the callback; its object goes through
            // CheckCLRTypes for the delegate type before the cast.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Action<System.Object> @Complete = (System.Action<System.Object>)typeof(System.Action<System.Object>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Each object slot is freed as soon as its value has been read out.
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            ChapterVO data = (ChapterVO)typeof(ChapterVO).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The instance sits deepest, below both arguments, because it was pushed before them.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            CheckpointParent instance_of_this_method = (CheckpointParent)typeof(CheckpointParent).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.InitCurrentItem(data, @Complete);

            return __ret;
        }

        /// <summary>
        /// Handles OnLockUp(isQuality, Complete) with the same three-slot layout as
        /// InitCurrentItem.
        /// </summary>
        static StackObject* OnLockUp_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Action<System.Object> @Complete = (System.Action<System.Object>)typeof(System.Action<System.Object>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // A bool is stored inline in the slot's Value, so 1 reads as true and any other value
            // as false; no Free follows because the slot holds no managed object.
            System.Boolean isQuality = ptr_of_this_method->Value == 1;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            CheckpointParent instance_of_this_method = (CheckpointParent)typeof(CheckpointParent).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.OnLockUp(isQuality, @Complete);

            return __ret;
        }

        /// <summary>
        /// Handles the chapterVO getter. Only the instance is on the stack, so __ret is one below
        /// the top and the result replaces the instance slot.
        /// </summary>
        static StackObject* get_chapterVO_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            CheckpointParent instance_of_this_method = (CheckpointParent)typeof(CheckpointParent).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.chapterVO;
            object obj_result_of_this_method = result_of_this_method;
            // When the result is a CLR adaptor that wraps a script object, the wrapped ILInstance
            // is pushed, so script code gets its own instance back rather than the adaptor.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Handles SetStars(star) with two slots, so __ret sits two below the top.
        /// </summary>
        static StackObject* SetStars_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The int is read straight from Value; for example, SetStars(3) leaves 3 in that slot,
            // and the primitive slot needs no Free.
            System.Int32 star = ptr_of_this_method->Value;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            CheckpointParent instance_of_this_method = (CheckpointParent)typeof(CheckpointParent).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.SetStars(star);

            return __ret;
        }



    }
}
