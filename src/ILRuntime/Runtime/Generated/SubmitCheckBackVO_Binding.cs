/*
 * Lets interpreted code use the five fields of SubmitCheckBackVO through direct getter and setter
 * delegates, and create instances through a redirected parameterless constructor. Register looks
 * up each member once with reflection and registers the matching static method with the AppDomain.
 * Each field accessor casts the boxed target and touches one field, while Ctor_0 builds a new
 * object and pushes it onto the interpreter stack.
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
    unsafe class SubmitCheckBackVO_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
            // method and args serve only the constructor lookup at the end. The field blocks reuse
            // the field variable, so each pair of Register calls must follow its own GetField.
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(global::SubmitCheckBackVO);

            field = type.GetField("id", flag);
            app.RegisterCLRFieldGetter(field, get_id_0);
            app.RegisterCLRFieldSetter(field, set_id_0);
            field = type.GetField("consume", flag);
            app.RegisterCLRFieldGetter(field, get_consume_1);
            app.RegisterCLRFieldSetter(field, set_consume_1);
            field = type.GetField("myAnswer", flag);
            app.RegisterCLRFieldGetter(field, get_myAnswer_2);
            app.RegisterCLRFieldSetter(field, set_myAnswer_2);
            field = type.GetField("flag", flag);
            app.RegisterCLRFieldGetter(field, get_flag_3);
            app.RegisterCLRFieldSetter(field, set_flag_3);
            field = type.GetField("score", flag);
            app.RegisterCLRFieldGetter(field, get_score_4);
            app.RegisterCLRFieldSetter(field, set_score_4);


            args = new Type[]{};
            // An empty Type array selects the constructor that takes no parameters. Because flag
            // includes NonPublic, a private parameterless constructor would be found as well.
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }


        static object get_id_0(ref object o)
        {
            return ((global::SubmitCheckBackVO)o).id;
        }
        /// <summary>
        /// Every field here except myAnswer is an int. The int setters unbox v, so v must be a
        /// boxed int; a null v or another boxed type throws.
        /// </summary>
        static void set_id_0(ref object o, object v)
        {
            ((global::SubmitCheckBackVO)o).id = (System.Int32)v;
        }
        static object get_consume_1(ref object o)
        {
            return ((global::SubmitCheckBackVO)o).consume;
        }
        static void set_consume_1(ref object o, object v)
        {
            ((global::SubmitCheckBackVO)o).consume = (System.Int32)v;
        }
        static object get_myAnswer_2(ref object o)
        {
            return ((global::SubmitCheckBackVO)o).myAnswer;
        }
        /// <summary>
        /// myAnswer accepts null. Any v that is not a string throws InvalidCastException and leaves
        /// the field unchanged.
        /// </summary>
        static void set_myAnswer_2(ref object o, object v)
        {
            ((global::SubmitCheckBackVO)o).myAnswer = (System.String)v;
        }
        static object get_flag_3(ref object o)
        {
            return ((global::SubmitCheckBackVO)o).flag;
        }
        static void set_flag_3(ref object o, object v)
        {
            ((global::SubmitCheckBackVO)o).flag = (System.Int32)v;
        }
        static object get_score_4(ref object o)
        {
            return ((global::SubmitCheckBackVO)o).score;
        }
        static void set_score_4(ref object o, object v)
        {
            ((global::SubmitCheckBackVO)o).score = (System.Int32)v;
        }

        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The offset of 0 means the constructor pops no arguments, so the result slot is the
            // current stack top itself.
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            var result_of_this_method = new global::SubmitCheckBackVO();

            // PushObject keeps the new object in __mStack and writes a reference to it at __ret.
            // The pointer it returns becomes the interpreter's stack top after the call.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
