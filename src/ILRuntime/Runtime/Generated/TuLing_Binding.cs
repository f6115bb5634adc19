namespace ILRuntime.Runtime.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
#if UNITY_EDITOR
#endif

    using ILRuntime.CLR.Method;
    using ILRuntime.CLR.TypeSystem;
    using ILRuntime.Runtime.Intepreter;
    using ILRuntime.Runtime.Stack;
    using ILRuntime.Reflection;
    using ILRuntime.CLR.Utils;

    unsafe class TuLing_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

            MethodBase method;
            Type[] args;
            FieldInfo field;
            Type type = typeof(TuLing);
            args = new Type[]{typeof(UnityEngine.GameObject)};
            method = type.GetMethod("InitCurTuLing", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, InitCurTuLing_0);

            field = type.GetField("Robot", flag);
            app.RegisterCLRFieldGetter(field, get_Robot_0);
            app.RegisterCLRFieldSetter(field, set_Robot_0);


        }


        static StackObject* InitCurTuLing_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            UnityEngine.GameObject @questionInput = (UnityEngine.GameObject)typeof(UnityEngine.GameObject).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            TuLing instance_of_this_method = (TuLing)typeof(TuLing).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.InitCurTuLing(@questionInput);

            return __ret;
        }


        static object get_Robot_0(ref object o)
        {
            return ((TuLing)o).Robot;
        }
        static void set_Robot_0(ref object o, object v)
        {
            ((TuLing)o).Robot = (UnityEngine.Transform)v;
        }
    }
}
