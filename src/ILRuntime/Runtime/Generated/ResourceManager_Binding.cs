/*
 * Lets interpreted code call ResourceManager.AsyncLoadResource with its eight arguments through a
 * direct stack-based binding. Register finds the overload by its exact parameter type list.
 * AsyncLoadResource_0 reads the arguments back off the interpreter stack, last argument first,
 * then reads the target instance and makes the call.
 */
using System;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using System.Collections.Generic;
using System.Reflection;
namespace ILRuntime.Runtime.Generated
{
    unsafe class ResourceManager_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = System.Reflection.BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(ResourceManager);

            // The type array must match the declared parameters exactly and in order. Any change
            // to that signature needs this array and the stack offsets below updated together.
            args = new Type[]{typeof(System.String), typeof(OnAsyncObjFinish), typeof(LoadResPriority), typeof(System.Boolean), typeof(System.Object), typeof(System.Object), typeof(System.Object), typeof(System.UInt32)};
            method = type.GetMethod("AsyncLoadResource", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, AsyncLoadResource_0);

        }


        static StackObject* AsyncLoadResource_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Eight arguments plus the instance take nine slots. The instance slot at esp minus 9
            // is therefore also where the stack ends after this void call.
            StackObject* __ret = ILIntepreter.Minus(__esp, 9);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // crc is a primitive stored inline in the slot's Value, so it is read directly and
            // needs no Free.
            uint @crc = (uint)ptr_of_this_method->Value;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.Object @userData4 = (System.Object)typeof(System.Object).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            System.Object @userData3 = (System.Object)typeof(System.Object).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 4);
            System.Object @userData1 = (System.Object)typeof(System.Object).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 5);
            // The boolean is stored as an integer. Only 1 reads as true; 0 and any other value
            // read as false.
            System.Boolean @exprie = ptr_of_this_method->Value == 1;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 6);
            // The enum is read through ToObject and freed like the reference arguments, rather
            // than taken from Value.
            LoadResPriority @priority = (LoadResPriority)typeof(LoadResPriority).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 7);
            OnAsyncObjFinish mFinishCallback = (OnAsyncObjFinish)typeof(OnAsyncObjFinish).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 8);
            System.String @path = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 9);
            ResourceManager instance_of_this_method = (ResourceManager)typeof(ResourceManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The locals are passed in declared parameter order. The value taken from esp minus 4
            // lands in the fifth parameter, esp minus 3 in the sixth, and esp minus 2 in the
            // seventh.
            instance_of_this_method.AsyncLoadResource(@path, mFinishCallback, @priority, @exprie, @userData1, @userData3, @userData4, @crc);

            return __ret;
        }



    }
}
