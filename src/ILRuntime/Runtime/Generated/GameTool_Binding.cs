/*
 * Registers interpreter redirects so that interpreted code calling GameTool methods runs the
 * compiled versions directly. Register first groups GameTool's public generic method definitions
 * by name, then closes OnFromJson over each listed response type and finds the non-generic methods
 * by exact parameter types. Each redirect reads its arguments from the interpreter stack, calls
 * the real GameTool method and writes any result back onto the stack. Adding an OnFromJson call
 * for a new response type is matched by a RegisterOnFromJson line here.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using DG.Tweening;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;

namespace ILRuntime.Runtime.Generated
{
    unsafe class GameTool_Binding
    {
        public static void Register(AppDomain app)
        {
            // DeclaredOnly with both Instance and Static restricts GetMethod lookups to methods
            // declared on GameTool itself.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(GameTool);

            // Grouping by name lets RegisterOnFromJson find the open OnFromJson definition once,
            // instead of scanning every method for each closed type.
            Dictionary<string, List<MethodInfo>> genericMethods = new Dictionary<string, List<MethodInfo>>();
            List<MethodInfo> methodList = null;
            foreach (MethodInfo info in type.GetMethods())
            {
                // Only open generic definitions are kept, since MakeGenericMethod later needs one
                // to build each closed form.
                if (info.IsGenericMethodDefinition)
                {
                    if (!genericMethods.TryGetValue(info.Name, out methodList))
                    {
                        methodList = new List<MethodInfo>();
                        genericMethods[info.Name] = methodList;
                    }
                    methodList.Add(info);
                }
            }

            RegisterOnFromJson<HTTPBack_Info<ClassTaskReportVO>>(app, genericMethods);

            args = new Type[] { typeof(Transform), typeof(string), typeof(string), typeof(string) };
            // The argument list (Transform, string, string, string) selects the overload that
            // culls through PrefabPoolManager.Cull, so the overload taking a PrefabPoolName is not
            // redirected.
            method = type.GetMethod("ClearSubObject", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, ClearSubObject_Redirect);

            RegisterOnFromJson<WWWBack_List<SubjectTaskVO>>(app, genericMethods);
            RegisterOnFromJson<WWWBack_List<HistoryTaskVO>>(app, genericMethods);

            args = new Type[] { typeof(string) };
            method = type.GetMethod("GetTime", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetTime_Redirect);

            RegisterOnFromJson<WWWBack_List<TeacherVO>>(app, genericMethods);
            RegisterOnFromJson<WWWBack_List<ClassVO>>(app, genericMethods);
            RegisterOnFromJson<WWWBackFourInfo>(app, genericMethods);
            RegisterOnFromJson<HTTPBack_Info<TopicListVO>>(app, genericMethods);
            RegisterOnFromJson<HTTPBack_Info<ErrorFlagVO>>(app, genericMethods);
            RegisterOnFromJson<WWWBack_List<ErrorBookChapter_VO>>(app, genericMethods);
            RegisterOnFromJson<HTTPBack_Info<WaitAnalysis_VO_List>>(app, genericMethods);
            RegisterOnFromJson<WWWBack_List<AnalyticDiagram_VO>>(app, genericMethods);
            RegisterOnFromJson<WWWBack_List<ErrorBookHomePage_VO>>(app, genericMethods);
            RegisterOnFromJson<WWWBack_List<TopicVideoVO>>(app, genericMethods);
            RegisterOnFromJson<WWWBack_List<GraInfo>>(app, genericMethods);
            RegisterOnFromJson<HTTPBack_Info<UserInfo>>(app, genericMethods);
            RegisterOnFromJson<HTTPBack_Info<Purchase_VIP>>(app, genericMethods);
            RegisterOnFromJson<WWWBack_List<Purchase_2_VO>>(app, genericMethods);

            args = new Type[] { typeof(int), typeof(DOTweenAnimation), typeof(Action) };
            method = type.GetMethod("PlayUIAnimation", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, PlayUIAnimation_Redirect);

            RegisterOnFromJson<HTTPBack_Info<SingInVO>>(app, genericMethods);
            RegisterOnFromJson<HTTPBack_Info<SingInReward>>(app, genericMethods);
            RegisterOnFromJson<HTTPBack_Info<EvaluationReportVO>>(app, genericMethods);
            RegisterOnFromJson<WWWBack_List<SubjectVO>>(app, genericMethods);
            RegisterOnFromJson<WWWBack_List<SubjectLevel>>(app, genericMethods);
            RegisterOnFromJson<WWWBack_List<ChapterVO>>(app, genericMethods);
            RegisterOnFromJson<WWWBack_List<EvaluationVO>>(app, genericMethods);
            RegisterOnFromJson<HTTPBack_Info<DoTheTopic_VO>>(app, genericMethods);
            RegisterOnFromJson<HTTPBack_Info<PreschoolSurvey_VO>>(app, genericMethods);
            RegisterOnFromJson<WWWBack_List<PointAnalysis_VO>>(app, genericMethods);
            RegisterOnFromJson<WWWBack_List<BarrageVO>>(app, genericMethods);
            RegisterOnFromJson<SocketBackObject<PKTopicVO>>(app, genericMethods);
            RegisterOnFromJson<SocketBackObject<PK_NewPushUserData>>(app, genericMethods);

            args = new Type[0];
            method = type.GetMethod("IsNetworkReachability", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, IsNetworkReachability_Redirect);

            RegisterOnFromJson<HTTPBack_Info<TestPaperContentVO>>(app, genericMethods);
            RegisterOnFromJson<HTTPBack_Info<TestPaperRequestBack>>(app, genericMethods);
            RegisterOnFromJson<HTTPBack_Info<TestPaperAnalysisReport>>(app, genericMethods);
            RegisterOnFromJson<HTTPBack_Info<TestPaperHomePageInfo>>(app, genericMethods);
            RegisterOnFromJson<HTTPBack_Info<MoreTestPaperListInfo>>(app, genericMethods);
            RegisterOnFromJson<HTTPBack_Info<TestPaperChoiceListData>>(app, genericMethods);
        }

        /// <summary>
        /// If OnFromJson is missing from the map, or no overload has one parameter, the method
        /// returns without registering anything.
        /// </summary>
        static void RegisterOnFromJson<T>(AppDomain app, Dictionary<string, List<MethodInfo>> genericMethods)
        {
            List<MethodInfo> methodList;
            if (genericMethods.TryGetValue("OnFromJson", out methodList))
            {
                foreach (MethodInfo info in methodList)
                {
                    // The one-parameter check picks the string overload, and break stops after the
                    // first match so each closed type is registered once.
                    if (info.GetParameters().Length == 1)
                    {
                        MethodBase method = info.MakeGenericMethod(new Type[] { typeof(T) });
                        // The redirect is registered against the closed method, such as
                        // OnFromJson<HTTPBack_Info<UserInfo>>, so each response type needs its own
                        // registration.
                        app.RegisterCLRMethodRedirection(method, new CLRRedirectionDelegate(OnFromJson_Redirect<T>));
                        break;
                    }
                }
            }
        }

        static StackObject* OnFromJson_Redirect<T>(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            AppDomain domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The result is written over the slot of the single argument, one below the stack top,
            // which replaces the call's input with its return value.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            // The JSON string is read from the top slot and freed before the call, since that slot
            // becomes the return slot.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            string jsonStr = (string)typeof(string).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, domain, __mStack));
            __intp.Free(ptr_of_this_method);

            T result = GameTool.OnFromJson<T>(jsonStr);
            object obj_result = result;
            // A result wrapped by a cross-binding adaptor is replaced by its interpreted instance,
            // so the script receives its own object rather than the adaptor.
            if (obj_result is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, obj_result, false);
        }

        static StackObject* ClearSubObject_Redirect(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            AppDomain domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // With four arguments the stack is left at esp minus 4, and nothing is pushed because
            // the method returns void.
            StackObject* __ret = ILIntepreter.Minus(__esp, 4);

            // Arguments come off in reverse order: esp-1 is the last parameter, resource, and
            // esp-4 is the first, tran.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            string resource = (string)typeof(string).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            string annotation = (string)typeof(string).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            string name = (string)typeof(string).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 4);
            Transform tran = (Transform)typeof(Transform).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The arguments are passed back in declared order, matching the overload chosen in
            // Register.
            GameTool.ClearSubObject(tran, name, annotation, resource);
            return __ret;
        }

        static StackObject* GetTime_Redirect(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            AppDomain domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            string timeStamp = (string)typeof(string).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, domain, __mStack));
            __intp.Free(ptr_of_this_method);

            DateTime result = GameTool.GetTime(timeStamp);
            return ILIntepreter.PushObject(__ret, __mStack, result, false);
        }

        static StackObject* PlayUIAnimation_Redirect(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            AppDomain domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Three arguments are popped and no value is pushed, because PlayUIAnimation returns
            // void.
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            Action callback = (Action)typeof(Action).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            DOTweenAnimation animationSet = (DOTweenAnimation)typeof(DOTweenAnimation).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            // The int is read straight from the slot's Value field, and unlike the object
            // arguments no Free call is made for it.
            int animationType = ptr_of_this_method->Value;

            GameTool.PlayUIAnimation(animationType, animationSet, callback);
            return __ret;
        }

        static StackObject* IsNetworkReachability_Redirect(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            // With no arguments the return slot is the current stack top, so the reachability
            // value is pushed directly above the caller's data.
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            NetworkReachability result = GameTool.IsNetworkReachability();
            return ILIntepreter.PushObject(__ret, __mStack, result, false);
        }
    }
}
