/*
 * Gives scripts running under the ILRuntime interpreter direct access to the nine Int32 fields and
 * the parameterless constructor of the host class PKEndBackVO. Register must run against the
 * AppDomain before any script touches those members. Register pairs every field with a getter and
 * a setter delegate, and maps the constructor to Ctor_0. The getters box the field value for the
 * interpreter, the setters unbox it back, and Ctor_0 builds the object and leaves it on the
 * interpreter's evaluation stack.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe class PKEndBackVO_Binding
    {
        /// <summary>
        /// Registers each field's getter and setter and the constructor redirection on app, so
        /// these delegates are used in place of reflection for those members.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits lookups to members declared on PKEndBackVO itself, so an
            // inherited field with one of these names would not be found and GetField would return
            // null.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            FieldInfo field;
            // Each field is fetched once into field and handed to both the getter and the setter
            // call, which keeps every pair tied to the same FieldInfo.
            app.RegisterCLRFieldGetter(field = typeof(global::PKEndBackVO).GetField("total", flag), get_total_0);
            app.RegisterCLRFieldSetter(field, set_total_0);
            app.RegisterCLRFieldGetter(field = typeof(global::PKEndBackVO).GetField("user_id", flag), get_user_id_1);
            app.RegisterCLRFieldSetter(field, set_user_id_1);
            app.RegisterCLRFieldGetter(field = typeof(global::PKEndBackVO).GetField("consume", flag), get_consume_2);
            app.RegisterCLRFieldSetter(field, set_consume_2);
            app.RegisterCLRFieldGetter(field = typeof(global::PKEndBackVO).GetField("order", flag), get_order_3);
            app.RegisterCLRFieldSetter(field, set_order_3);
            app.RegisterCLRFieldGetter(field = typeof(global::PKEndBackVO).GetField("accuracy", flag), get_accuracy_4);
            app.RegisterCLRFieldSetter(field, set_accuracy_4);
            app.RegisterCLRFieldGetter(field = typeof(global::PKEndBackVO).GetField("right", flag), get_right_5);
            app.RegisterCLRFieldSetter(field, set_right_5);
            app.RegisterCLRFieldGetter(field = typeof(global::PKEndBackVO).GetField("error", flag), get_error_6);
            app.RegisterCLRFieldSetter(field, set_error_6);
            app.RegisterCLRFieldGetter(field = typeof(global::PKEndBackVO).GetField("coin", flag), get_coin_7);
            app.RegisterCLRFieldSetter(field, set_coin_7);
            app.RegisterCLRFieldGetter(field = typeof(global::PKEndBackVO).GetField("score", flag), get_score_8);
            app.RegisterCLRFieldSetter(field, set_score_8);

            MethodBase method;
            Type[] args;
            Type type = typeof(global::PKEndBackVO);
            // An empty Type array makes GetConstructor pick the overload that takes no parameters.
            args = new Type[]{};
            method = type.GetConstructor(flag, null, args, null);
            // After this call, the interpreter runs Ctor_0 in place of the real constructor when a
            // script creates a PKEndBackVO.
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }


        /// <summary>
        /// Boxes the Int32 into an object, so the caller gets a copy and changing it leaves the
        /// field untouched.
        /// </summary>
        static object get_total_0(ref object o)
        {
            return ((global::PKEndBackVO)o).total;
        }
        /// <summary>
        /// Unboxes v as exactly Int32: a boxed 5 stores 5, a boxed 5L throws InvalidCastException,
        /// and a null v throws NullReferenceException.
        /// </summary>
        static void set_total_0(ref object o, object v)
        {
            ((global::PKEndBackVO)o).total = (Int32)v;
        }
        static object get_user_id_1(ref object o)
        {
            return ((global::PKEndBackVO)o).user_id;
        }
        static void set_user_id_1(ref object o, object v)
        {
            ((global::PKEndBackVO)o).user_id = (Int32)v;
        }
        static object get_consume_2(ref object o)
        {
            return ((global::PKEndBackVO)o).consume;
        }
        static void set_consume_2(ref object o, object v)
        {
            ((global::PKEndBackVO)o).consume = (Int32)v;
        }
        static object get_order_3(ref object o)
        {
            return ((global::PKEndBackVO)o).order;
        }
        static void set_order_3(ref object o, object v)
        {
            ((global::PKEndBackVO)o).order = (Int32)v;
        }
        static object get_accuracy_4(ref object o)
        {
            return ((global::PKEndBackVO)o).accuracy;
        }
        static void set_accuracy_4(ref object o, object v)
        {
            ((global::PKEndBackVO)o).accuracy = (Int32)v;
        }
        static object get_right_5(ref object o)
        {
            return ((global::PKEndBackVO)o).right;
        }
        static void set_right_5(ref object o, object v)
        {
            ((global::PKEndBackVO)o).right = (Int32)v;
        }
        static object get_error_6(ref object o)
        {
            return ((global::PKEndBackVO)o).error;
        }
        static void set_error_6(ref object o, object v)
        {
            ((global::PKEndBackVO)o).error = (Int32)v;
        }
        static object get_coin_7(ref object o)
        {
            return ((global::PKEndBackVO)o).coin;
        }
        static void set_coin_7(ref object o, object v)
        {
            ((global::PKEndBackVO)o).coin = (Int32)v;
        }
        static object get_score_8(ref object o)
        {
            return ((global::PKEndBackVO)o).score;
        }
        static void set_score_8(ref object o, object v)
        {
            ((global::PKEndBackVO)o).score = (Int32)v;
        }

        /// <summary>
        /// Takes no arguments off the stack, creates the object, and returns the stack pointer just
        /// past the pushed result.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // Zero arguments means no slots are popped, so the result is written to the slot that
            // __esp already points at.
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);


            var result_of_this_method = new global::PKEndBackVO();

            // PushObject puts the new reference into that slot, keeping the managed object in
            // __mStack, and returns the new top of stack.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }



    }
}
