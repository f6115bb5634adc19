/*
 * Routes interpreted ILRuntime calls to ShareSDKComponent.OnShareImage and exposes the static
 * Instance field to script code. OnShareImage_0 reads four strings and an int from the evaluation
 * stack, plus the instance below them, and calls the method directly. The Instance getter and
 * setter ignore their target because the field is static.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe class ShareSDKComponent_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            Type type = typeof(global::ShareSDKComponent);

            MethodInfo method;
            Type[] args;
            // The type order here has to match the declared parameters exactly, four strings
            // followed by an int, or GetMethod finds no method.
            args = new Type[]{typeof(System.String), typeof(System.String), typeof(System.String), typeof(System.String), typeof(System.Int32)};
            method = type.GetMethod("OnShareImage", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, OnShareImage_0);

            FieldInfo field;
            field = type.GetField("Instance", flag);
            app.RegisterCLRFieldGetter(field, get_Instance_0);
            app.RegisterCLRFieldSetter(field, set_Instance_0);


        }


        static StackObject* OnShareImage_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Five arguments plus the instance occupy six slots. The instance, pushed first, is
            // six below __esp, and that is where the stack resumes after the call.
            StackObject* __ret = ILIntepreter.Minus(__esp, 6);


            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The last argument, platform, sits directly under __esp. As an int it is read
            // straight from the slot's Value and has no managed entry to free.
            System.Int32 @platform = ptr_of_this_method->Value;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.String @title = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            System.String @content = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 4);
            System.String @url = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 5);
            System.String @imagePath = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 6);
            ShareSDKComponent instance_of_this_method = (ShareSDKComponent)typeof(ShareSDKComponent).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Arguments were read from the top down, so they are passed back in reverse order. For
            // example, imagePath came from esp minus 5, title from esp minus 2 and platform from
            // esp minus 1.
            instance_of_this_method.OnShareImage(@imagePath, @url, @content, @title, @platform);

            return __ret;
        }


        /// <summary>
        /// Instance is static, so o is not used here or in the setter. The setter's cast throws
        /// InvalidCastException for any other type, while a null v clears the shared instance.
        /// </summary>
        static object get_Instance_0(ref object o)
        {
            return global::ShareSDKComponent.Instance;
        }
        static void set_Instance_0(ref object o, object v)
        {
            global::ShareSDKComponent.Instance = (global::ShareSDKComponent)v;
        }
    }
}
