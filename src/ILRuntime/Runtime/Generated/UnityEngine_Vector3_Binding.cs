/*
 * Lets interpreted code use UnityEngine.Vector3 through direct native calls instead of reflection.
 * Register looks up the x and y fields, the one and zero getters, the (Vector3, float) multiply
 * operator and the three-float constructor, and maps each to a static handler here. Method
 * handlers read arguments off the interpreter stack from the top down, run the real Vector3
 * member, and push any result where the first argument was. Field setters pin the boxed struct and
 * write through a pointer so the change lands in the box itself. WriteBackInstance stores a
 * rebuilt struct into the slot a constructor call was aimed at.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using System.Linq;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;
using System.Runtime.InteropServices;
using UnityEngine;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class UnityEngine_Vector3_Binding
    {
        /// <summary>
        /// Every lookup uses the same flags, so only public members declared on Vector3 itself are
        /// found. The exact argument-type arrays pick one overload each. Registration has to run
        /// before interpreted code calls these members, or the calls are not redirected.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            // The getter and setter pair is registered against the same FieldInfo, so field reads
            // and writes on y both go to the handlers below.
            var field = typeof(UnityEngine.Vector3).GetField("y", flag);
            app.RegisterCLRFieldGetter(field, get_y_0);
            app.RegisterCLRFieldSetter(field, set_y_0);
            field = typeof(UnityEngine.Vector3).GetField("x", flag);
            app.RegisterCLRFieldGetter(field, get_x_1);
            app.RegisterCLRFieldSetter(field, set_x_1);

            // Supplies the all-zero struct the interpreter asks for when it needs a default
            // Vector3 value.
            app.RegisterCLRCreateDefaultInstance(typeof(UnityEngine.Vector3), () => new UnityEngine.Vector3());

            #region methods
            args = new Type[]{};
            // The empty args array matches only the parameterless getter behind the static
            // property one.
            method = typeof(UnityEngine.Vector3).GetMethod("get_one", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_one_0);

            args = new Type[]{};
            method = typeof(UnityEngine.Vector3).GetMethod("get_zero", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_zero_1);

            // The operand order in args matters: this matches Vector3 * float only; float *
            // Vector3 is a separate operator method and is not registered here.
            args = new Type[]{typeof(UnityEngine.Vector3), typeof(System.Single)};
            method = typeof(UnityEngine.Vector3).GetMethod("op_Multiply", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, op_Multiply_2);

            args = new Type[]{typeof(System.Single), typeof(System.Single), typeof(System.Single)};
            method = typeof(UnityEngine.Vector3).GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);

            #endregion
        }

        /// <summary>
        /// Stores a struct value back to wherever the target slot points, after it has been built
        /// or changed outside the interpreter stack. Object types not listed in the switch are left
        /// untouched.
        /// </summary>
        static void WriteBackInstance(ILRuntime.Runtime.Enviorment.AppDomain __domain, StackObject* ptr_of_this_method, IList<object> __mStack, ref UnityEngine.Vector3 instance_of_this_method)
        {
            // Follows a by-reference slot to the slot it refers to, so the switch below sees where
            // the value really lives.
            ptr_of_this_method = ILIntepreter.GetObjectAndResolveReference(ptr_of_this_method);
            switch(ptr_of_this_method->ObjectType)
            {
                // A plain object slot holds an index into __mStack, so the stored copy there is
                // replaced.
                case ObjectTypes.Object:
                    {
                        __mStack[ptr_of_this_method->Value] = instance_of_this_method;
                    }
                    break;
                // Value indexes the owning object in __mStack and ValueLow is the field index.
                // Interpreted owners are written through their indexer, and CLR owners through
                // their CLRType. The owner is passed by ref so a boxed struct owner gets the new
                // field value.
                case ObjectTypes.FieldReference:
                    {
                        var ___obj = __mStack[ptr_of_this_method->Value];
                        if(___obj is ILTypeInstance)
                        {
                            ((ILTypeInstance)___obj)[ptr_of_this_method->ValueLow] = instance_of_this_method;
                        }
                        else
                        {
                            var t = __domain.GetType(___obj.GetType()) as CLRType;
                            t.SetFieldValue(ptr_of_this_method->ValueLow, ref ___obj, instance_of_this_method);
                        }
                    }
                    break;
                // For a static field, Value is the type's id in the domain and ValueLow is the
                // field index.
                case ObjectTypes.StaticFieldReference:
                    {
                        var t = __domain.GetType(ptr_of_this_method->Value);
                        if(t is ILType)
                        {
                            ((ILType)t).StaticInstance[ptr_of_this_method->ValueLow] = instance_of_this_method;
                        }
                        else
                        {
                            ((CLRType)t).SetStaticFieldValue(ptr_of_this_method->ValueLow, instance_of_this_method);
                        }
                    }
                    break;
                 // Value indexes the Vector3[] in __mStack and ValueLow is the element index.
                 case ObjectTypes.ArrayReference:
                    {
                        var instance_of_arrayReference = __mStack[ptr_of_this_method->Value] as UnityEngine.Vector3[];
                        instance_of_arrayReference[ptr_of_this_method->ValueLow] = instance_of_this_method;
                    }
                    break;
            }
        }

        
        /// <summary>
        /// Takes no arguments, so the return pointer is __esp itself, and the pushed value becomes
        /// the new stack top.
        /// </summary>
        static StackObject* get_one_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            var result_of_this_method = UnityEngine.Vector3.one;

            __ret = ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
            return __ret;
        }

        static StackObject* get_zero_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            var result_of_this_method = UnityEngine.Vector3.zero;

            __ret = ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
            return __ret;
        }

        /// <summary>
        /// Two slots are used: the Vector3 at __esp-2 and the float at __esp-1. The product is
        /// pushed at __esp-2, replacing both arguments with one result.
        /// </summary>
        static StackObject* op_Multiply_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // A float is kept as its raw 32 bits in the int Value field, so it is reinterpreted
            // through a pointer rather than converted. Casting the int would turn the bits of 2.5f
            // into a huge integer instead of 2.5.
            System.Single @d = *(float*)&ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            UnityEngine.Vector3 @a = (UnityEngine.Vector3)typeof(UnityEngine.Vector3).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The struct operand is held in __mStack, so its slot is freed after reading. The
            // float lives only in Value and needs no Free.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = @a * @d;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }


        static object get_y_0(ref object o)
        {
            // Unboxing yields a copy; the boxed float returned is independent of o.
            return ((UnityEngine.Vector3)o).y;
        }

        /// <summary>
        /// Assigning to an unboxed copy would leave o unchanged, so the box is pinned and y is
        /// written at its data address. Pinning keeps the garbage collector from moving the box
        /// during the write. ins.Free unpins it, and skipping that call would leave it pinned for
        /// good.
        /// </summary>
        static void set_y_0(ref object o, object v)
        {
            var ins = GCHandle.Alloc(o, GCHandleType.Pinned);
            UnityEngine.Vector3* instance = (UnityEngine.Vector3*)ins.AddrOfPinnedObject();

            // The unboxing cast needs v to be a boxed float exactly; a boxed double or int throws
            // InvalidCastException.
            instance->y = (float)v;
            ins.Free();
        }

        static object get_x_1(ref object o)
        {
            return ((UnityEngine.Vector3)o).x;
        }

        /// <summary>
        /// Uses the same pin-and-write path as set_y_0, for the x component.
        /// </summary>
        static void set_x_1(ref object o, object v)
        {
            var ins = GCHandle.Alloc(o, GCHandleType.Pinned);
            UnityEngine.Vector3* instance = (UnityEngine.Vector3*)ins.AddrOfPinnedObject();

            instance->x = (float)v;
            ins.Free();
        }

        /// <summary>
        /// Three float arguments sit at __esp-3 (x), __esp-2 (y) and __esp-1 (z), and are read top
        /// down. With newobj the new value is pushed at __esp-3.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Single @z = *(float*)&ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.Single @y = *(float*)&ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            System.Single @x = *(float*)&ptr_of_this_method->Value;


            var result_of_this_method = new UnityEngine.Vector3(@x, @y, @z);

            // A constructor called on an existing local (not newobj) writes the new value back
            // into the slot below the arguments.
            if(!isNewObj)
            {
                // The slot under x, at __esp-4, holds the reference to the target. Moving __ret
                // onto it and returning it pops that reference along with the three arguments, and
                // nothing new is pushed.
                __ret--;
                WriteBackInstance(__domain, __ret, __mStack, ref result_of_this_method);
                return __ret;
            }

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
