/*
 * Binds the host class PK_MyAnswer for ILRuntime scripts: three fields get getter and setter
 * delegates, and the parameterless constructor is redirected to Ctor_0. Register must run on the
 * AppDomain first. After that, field reads box the value, writes cast it back (String for answer,
 * Int32 for taking and score), and Ctor_0 builds new instances directly on the interpreter stack.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe class PK_MyAnswer_Binding
    {
        /// <summary>
        /// Uses the same flag set for the field lookups and the constructor lookup, so only members
        /// declared on PK_MyAnswer itself are matched.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            FieldInfo field;
            app.RegisterCLRFieldGetter(field = typeof(global::PK_MyAnswer).GetField("answer", flag), get_answer_0);
            app.RegisterCLRFieldSetter(field, set_answer_0);
            app.RegisterCLRFieldGetter(field = typeof(global::PK_MyAnswer).GetField("taking", flag), get_taking_1);
            app.RegisterCLRFieldSetter(field, set_taking_1);
            app.RegisterCLRFieldGetter(field = typeof(global::PK_MyAnswer).GetField("score", flag), get_score_2);
            app.RegisterCLRFieldSetter(field, set_score_2);

            MethodBase method;
            Type[] args;
            Type type = typeof(global::PK_MyAnswer);
            // The empty Type array selects the constructor that takes no parameters.
            args = new Type[]{};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }


        static object get_answer_0(ref object o)
        {
            return ((global::PK_MyAnswer)o).answer;
        }
        static void set_answer_0(ref object o, object v)
        {
            ((global::PK_MyAnswer)o).answer = (System.String)v;
        }
        /// <summary>
        /// Boxes the Int32 field, so the interpreter receives a copy of taking rather than a link
        /// to it.
        /// </summary>
        static object get_taking_1(ref object o)
        {
            return ((global::PK_MyAnswer)o).taking;
        }
        static void set_taking_1(ref object o, object v)
        {
            ((global::PK_MyAnswer)o).taking = (Int32)v;
        }
        static object get_score_2(ref object o)
        {
            return ((global::PK_MyAnswer)o).score;
        }
        static void set_score_2(ref object o, object v)
        {
            ((global::PK_MyAnswer)o).score = (Int32)v;
        }

        /// <summary>
        /// No arguments are read from the stack; the new PK_MyAnswer is pushed where the arguments
        /// would have started.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // An offset of 0 pops no slots, so __ret is the current top of stack.
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);


            var result_of_this_method = new global::PK_MyAnswer();

            // Returns the pointer just past the pushed instance, which the interpreter uses as its
            // new top of stack.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }



    }
}
