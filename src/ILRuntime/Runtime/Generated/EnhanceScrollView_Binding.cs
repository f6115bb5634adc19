/*
 * Gives interpreted code direct access to EnhanceScrollView. One stub redirects calls to its
 * parameterless OnStart, and getter and setter pairs cover the item, listEnhanceItems and
 * enableLerpTween fields. Register wires the method first and the fields after, all through
 * ILRuntime's AppDomain. The method stub takes the instance off the interpreter's evaluation
 * stack, frees the slot and calls OnStart. The field stubs cast the owner and the value to their
 * declared types.
 */
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Utils;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    unsafe class EnhanceScrollView_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // This one flag set serves both GetMethod and GetField, so methods or fields declared
            // only on base classes of EnhanceScrollView are not registered.
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(EnhanceScrollView);
            args = new Type[]{};
            // The empty args array limits the match to the overload of OnStart that takes no
            // parameters.
            method = type.GetMethod("OnStart", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, OnStart_0);

            // The method and field registrations share app but are otherwise independent, so their
            // order here does not affect the result.
            field = type.GetField("item", flag);
            app.RegisterCLRFieldGetter(field, get_item_0);
            app.RegisterCLRFieldSetter(field, set_item_0);
            field = type.GetField("listEnhanceItems", flag);
            app.RegisterCLRFieldGetter(field, get_listEnhanceItems_1);
            app.RegisterCLRFieldSetter(field, set_listEnhanceItems_1);
            field = type.GetField("enableLerpTween", flag);
            app.RegisterCLRFieldGetter(field, get_enableLerpTween_2);
            app.RegisterCLRFieldSetter(field, set_enableLerpTween_2);


        }


        static StackObject* OnStart_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // OnStart has no arguments, so the instance is the single slot consumed and __ret is
            // __esp minus 1.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            EnhanceScrollView instance_of_this_method = (EnhanceScrollView)typeof(EnhanceScrollView).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The slot is freed before the call; the local variable keeps the instance alive for
            // OnStart.
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.OnStart();

            return __ret;
        }


        static object get_item_0(ref object o)
        {
            return ((EnhanceScrollView)o).item;
        }
        /// <summary>
        /// v must fit the cast to EnhanceItem, or InvalidCastException is thrown before the field
        /// changes.
        /// </summary>
        static void set_item_0(ref object o, object v)
        {
            ((EnhanceScrollView)o).item = (EnhanceItem)v;
        }
        static object get_listEnhanceItems_1(ref object o)
        {
            return ((EnhanceScrollView)o).listEnhanceItems;
        }
        /// <summary>
        /// The setter stores the list reference itself, so later changes made through either
        /// reference are seen by both. A null v clears the field.
        /// </summary>
        static void set_listEnhanceItems_1(ref object o, object v)
        {
            ((EnhanceScrollView)o).listEnhanceItems = (System.Collections.Generic.List<EnhanceItem>)v;
        }
        static object get_enableLerpTween_2(ref object o)
        {
            return ((EnhanceScrollView)o).enableLerpTween;
        }
        /// <summary>
        /// enableLerpTween is a Boolean, so v must be exactly a boxed bool. A null v or another
        /// boxed type makes the unbox throw.
        /// </summary>
        static void set_enableLerpTween_2(ref object o, object v)
        {
            ((EnhanceScrollView)o).enableLerpTween = (System.Boolean)v;
        }

    }
}
