/*
 * Lets interpreted code build TestMiniChapter objects and read or write its chapterName and
 * testMiniGameList fields. Register adds field accessors for both fields and a redirection for the
 * parameterless constructor. The constructor redirect creates the object natively and pushes it
 * onto the interpreter stack as the result.
 */
using Adapter;
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using UnityEngine;

namespace ILRuntime.Runtime.Generated
{
    unsafe class TestMiniChapter_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            ConstructorInfo constructor;
            Type[] args;
            FieldInfo field;
            Type type = typeof(TestMiniChapter);
            field = type.GetField("chapterName", flag);
            app.RegisterCLRFieldGetter(field, get_chapterName_0);
            app.RegisterCLRFieldSetter(field, set_chapterName_0);
            field = type.GetField("testMiniGameList", flag);
            app.RegisterCLRFieldGetter(field, get_testMiniGameList_1);
            app.RegisterCLRFieldSetter(field, set_testMiniGameList_1);
            args = new Type[]{};
            // GetConstructor with an empty args array finds only the parameterless constructor.
            constructor = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(constructor, Ctor_0);
        }


        static object get_chapterName_0(ref object o)
        {
            return ((TestMiniChapter)o).chapterName;
        }
        static void set_chapterName_0(ref object o, object v)
        {
            ((TestMiniChapter)o).chapterName = (System.String)v;
        }
        static object get_testMiniGameList_1(ref object o)
        {
            return ((TestMiniChapter)o).testMiniGameList;
        }
        /// <summary>
        /// The setter stores whatever list reference it is given, including null. The cast requires
        /// exactly List&lt;TestMiniGame&gt;.
        /// </summary>
        static void set_testMiniGameList_1(ref object o, object v)
        {
            ((TestMiniChapter)o).testMiniGameList = (System.Collections.Generic.List<TestMiniGame>)v;
        }
        /// <summary>
        /// No arguments are stacked, so the result slot is __esp itself.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);
            TestMiniChapter result_of_this_method = new TestMiniChapter();
            // PushObject writes the new instance into the result slot and returns the pointer just
            // above it, which becomes the new stack top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }


    }
}
