/*
 * Lets interpreted code create char arrays as real CLR char[] values, and turns an interpreter
 * stack entry into a char. Register supplies the array factory. GetInstance first follows any
 * reference on the stack, then reads the char from wherever the entry points: a field of an
 * object, a static field, an array element or the slot's own value.
 */
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Utils;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.UI;


namespace ILRuntime.Runtime.Generated
{
    unsafe class System_Char_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            Type arr_type = typeof(char);
            // s is the requested length. new char[s] throws OverflowException for a negative s,
            // and every element starts as the zero char.
            app.RegisterCLRCreateArrayInstance(arr_type, s => new char[s]);
        }

        static char GetInstance(ILRuntime.Runtime.Enviorment.AppDomain __domain, StackObject* ptr_of_this_method, IList<object> __mStack)
        {
            ptr_of_this_method = ILIntepreter.GetObjectAndResolveReference(ptr_of_this_method);
            char instance_of_this_method;
            switch(ptr_of_this_method->ObjectType)
            {
                case ObjectTypes.FieldReference:
                    {
                        // Value indexes the owning object in __mStack and ValueLow is the field
                        // index. Interpreted objects are read by slot and passed through
                        // CheckCLRTypes, while CLR objects are read through their CLRType.
                        var ___obj = __mStack[ptr_of_this_method->Value];
                        if(___obj is ILTypeInstance)
                        {
                            instance_of_this_method = (char)typeof(char).CheckCLRTypes(((ILTypeInstance)___obj)[ptr_of_this_method->ValueLow]);
                        }
                        else
                        {
                            instance_of_this_method = (char)((CLRType)__domain.GetType(___obj.GetType())).GetFieldValue(ptr_of_this_method->ValueLow, ___obj);
                        }
                    }
                    break;
                case ObjectTypes.StaticFieldReference:
                    {
                        // Value identifies the declaring type, and on the CLR side a static field
                        // is read with a null instance.
                        var ___type = __domain.GetType(ptr_of_this_method->Value);
                        if(___type is ILType)
                        {
                            instance_of_this_method = (char)typeof(char).CheckCLRTypes(((ILType)___type).StaticInstance[ptr_of_this_method->ValueLow]);
                        }
                        else
                        {
                            instance_of_this_method = (char)((CLRType)___type).GetFieldValue(ptr_of_this_method->ValueLow, null);
                        }
                    }
                    break;
                    case ObjectTypes.ArrayReference:
                    {
                        // Value indexes the array in __mStack and ValueLow is the element index.
                        // An index out of range throws IndexOutOfRangeException.
                        instance_of_this_method = ((char[])__mStack[ptr_of_this_method->Value])[ptr_of_this_method->ValueLow];
                    }
                    break;
                default:
                    // In every other case the char is held directly in Value. The cast keeps the
                    // low 16 bits, so a Value of 65 yields the char with code 65.
                    instance_of_this_method = (char)ptr_of_this_method->Value;
                    break;
            }

            return instance_of_this_method;
        }
    }
}
