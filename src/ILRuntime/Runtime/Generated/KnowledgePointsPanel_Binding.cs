/*
 * Redirects two instance methods of KnowledgePointsPanel for script callers: OnInitCurrentPanel,
 * which takes a list, and OnCloseCurrentPanel, which takes nothing. Each stub reads any argument
 * from the top of the stack, then the instance below it, and frees those slots. It then calls the
 * method and returns the instance slot as the new stack top, since neither method returns a value.
 */
using ILRuntime.CLR.Method;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    unsafe class KnowledgePointsPanel_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::KnowledgePointsPanel);
            // The list type must match exactly, including its generic argument, or GetMethod will
            // not find OnInitCurrentPanel.
            args = new Type[]{typeof(System.Collections.Generic.List<TestPaperBack_KnowledgePoint>)};
            method = type.GetMethod("OnInitCurrentPanel", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, OnInitCurrentPanel_0);

            args = new Type[]{};
            method = type.GetMethod("OnCloseCurrentPanel", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, OnCloseCurrentPanel_1);


        }



        static StackObject* OnInitCurrentPanel_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Two slots are used, the instance and the list; with a void return the stack top ends
            // at the instance slot, dropping both.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Collections.Generic.List<global::TestPaperBack_KnowledgePoint> @openID = (System.Collections.Generic.List<global::TestPaperBack_KnowledgePoint>)typeof(System.Collections.Generic.List<global::TestPaperBack_KnowledgePoint>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The instance sits below its argument, so it is read second.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::KnowledgePointsPanel instance_of_this_method = (global::KnowledgePointsPanel)typeof(global::KnowledgePointsPanel).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.OnInitCurrentPanel(@openID);

            return __ret;
        }

        static StackObject* OnCloseCurrentPanel_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Only the instance slot is on the stack here, so __ret is one below __esp.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::KnowledgePointsPanel instance_of_this_method = (global::KnowledgePointsPanel)typeof(global::KnowledgePointsPanel).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.OnCloseCurrentPanel();

            return __ret;
        }



    }
}
