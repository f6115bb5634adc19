/*
 * Routes calls that interpreted ILRuntime code makes to nine parameterless BoardGamePanel methods
 * into direct C# calls instead of reflection. Register looks up each method by name with an empty
 * parameter list and hands the AppDomain a static handler for it. Every handler follows one
 * pattern. It reads the single stack slot just below __esp as the panel instance, converts it to a
 * BoardGamePanel, frees the slot, calls the method, and returns __esp minus one so that slot is
 * popped. Register must be called on the AppDomain for these handlers to be used.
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
    /// <summary>
    /// Holds no state; every member is static, and the unsafe modifier is needed because the
    /// handlers work on raw StackObject pointers.
    /// </summary>
    unsafe class BoardGamePanel_Binding
    {
        /// <summary>
        /// Pairs one reflected MethodInfo with each handler; because every args array is empty,
        /// GetMethod matches only an overload that takes no parameters.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits the lookups to members declared on BoardGamePanel itself, so a
            // same-named method inherited from a base class is not matched; Public leaves out
            // non-public methods.
            BindingFlags flag = System.Reflection.BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | 
                                BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(BoardGamePanel);
            args = new Type[]{};
            // GetMethod with this signature returns null if no public, declared, parameterless
            // method of that name exists.
            method = type.GetMethod("OpenDifficulty_1", flag, null, args, null);
            // From here on, an interpreted call to OpenDifficulty_1 runs OpenDifficulty_1_0 in
            // place of a reflective invoke.
            app.RegisterCLRMethodRedirection(method, OpenDifficulty_1_0);
            args = new Type[]{};
            method = type.GetMethod("OpenDifficulty_2", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, OpenDifficulty_2_1);
            args = new Type[]{};
            method = type.GetMethod("OpenDifficulty_3", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, OpenDifficulty_3_2);
            args = new Type[]{};
            method = type.GetMethod("OpenDifficulty_4", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, OpenDifficulty_4_3);
            args = new Type[]{};
            method = type.GetMethod("OpenDifficulty_5", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, OpenDifficulty_5_4);
            args = new Type[]{};
            method = type.GetMethod("OpenDifficulty_6", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, OpenDifficulty_6_5);
            args = new Type[]{};
            method = type.GetMethod("OpenDifficulty_7", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, OpenDifficulty_7_6);
            args = new Type[]{};
            method = type.GetMethod("OpenDifficulty_8", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, OpenDifficulty_8_7);
            args = new Type[]{};
            // OnCloseCurrent is registered the same way as the difficulty methods and uses the
            // same one-slot handler layout.
            method = type.GetMethod("OnCloseCurrent", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, OnCloseCurrent_8);

        }


        /// <summary>
        /// Interpreter-facing signature: __esp points one past the last pushed value, __mStack
        /// holds the managed objects that object slots refer to, and the returned pointer becomes
        /// the new stack top.
        /// </summary>
        static StackObject* OpenDifficulty_1_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The call pushed one value (the instance) and returns nothing, so the result position
            // is __esp - 1; returning it pops the instance slot and pushes nothing back.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            // With no arguments, the instance is the topmost slot.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // ToObject fetches the object the slot refers to in __mStack, and CheckCLRTypes adapts
            // it to the CLR type before the cast; an object of another type makes the cast throw
            // InvalidCastException, while a null passes the cast and fails at the call with
            // NullReferenceException.
            BoardGamePanel instance_of_this_method = (BoardGamePanel)typeof(BoardGamePanel).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The slot is released before the call, and the local variable still holds the
            // reference, so the panel stays usable for the call below.
            __intp.Free(ptr_of_this_method);
            // The handler has no try block, so any exception thrown by the panel method propagates
            // to the interpreter.
            instance_of_this_method.OpenDifficulty_1();

            // Nothing is written at __ret because the method returns void.
            return __ret;
        }

        /// <summary>
        /// Handler for OpenDifficulty_2, with the same layout as OpenDifficulty_1_0: one instance
        /// slot at __esp - 1, and the same pointer returned.
        /// </summary>
        static StackObject* OpenDifficulty_2_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            BoardGamePanel instance_of_this_method = (BoardGamePanel)typeof(BoardGamePanel).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            instance_of_this_method.OpenDifficulty_2();

            return __ret;
        }

        /// <summary>
        /// Handler for OpenDifficulty_3; it differs from the other difficulty handlers only in the
        /// panel method it calls.
        /// </summary>
        static StackObject* OpenDifficulty_3_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            BoardGamePanel instance_of_this_method = (BoardGamePanel)typeof(BoardGamePanel).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            instance_of_this_method.OpenDifficulty_3();

            return __ret;
        }

        /// <summary>
        /// Handler for OpenDifficulty_4; with __esp at slot n, it reads and frees slot n - 1 and
        /// returns n - 1 as the new top.
        /// </summary>
        static StackObject* OpenDifficulty_4_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            BoardGamePanel instance_of_this_method = (BoardGamePanel)typeof(BoardGamePanel).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            instance_of_this_method.OpenDifficulty_4();

            return __ret;
        }

        /// <summary>
        /// Handler for OpenDifficulty_5, bound to that method by the fifth lookup in Register.
        /// </summary>
        static StackObject* OpenDifficulty_5_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            BoardGamePanel instance_of_this_method = (BoardGamePanel)typeof(BoardGamePanel).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            instance_of_this_method.OpenDifficulty_5();

            return __ret;
        }

        /// <summary>
        /// Handler for OpenDifficulty_6; it consumes exactly one slot, the panel instance.
        /// </summary>
        static StackObject* OpenDifficulty_6_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            BoardGamePanel instance_of_this_method = (BoardGamePanel)typeof(BoardGamePanel).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            instance_of_this_method.OpenDifficulty_6();

            return __ret;
        }

        /// <summary>
        /// Handler for OpenDifficulty_7; there are no arguments to read, so only the instance slot
        /// is converted and freed.
        /// </summary>
        static StackObject* OpenDifficulty_7_6(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            BoardGamePanel instance_of_this_method = (BoardGamePanel)typeof(BoardGamePanel).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            instance_of_this_method.OpenDifficulty_7();

            return __ret;
        }

        /// <summary>
        /// Handler for OpenDifficulty_8, the last of the eight difficulty handlers, with the same
        /// single-slot pop.
        /// </summary>
        static StackObject* OpenDifficulty_8_7(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            BoardGamePanel instance_of_this_method = (BoardGamePanel)typeof(BoardGamePanel).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            instance_of_this_method.OpenDifficulty_8();

            return __ret;
        }

        /// <summary>
        /// Handler for OnCloseCurrent; like the difficulty handlers, it frees the instance slot
        /// before invoking, so the call works through the local reference.
        /// </summary>
        static StackObject* OnCloseCurrent_8(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            BoardGamePanel instance_of_this_method = (BoardGamePanel)typeof(BoardGamePanel).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            instance_of_this_method.OnCloseCurrent();

            return __ret;
        }



    }
}
