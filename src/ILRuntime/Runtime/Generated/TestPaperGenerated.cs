/*
 * Connects ILRuntime-interpreted scripts directly to six compiled types, so scripts can call their
 * methods, construct one of them and read or write their fields without going through reflection
 * on every access. Each *_Binding class has a static Register method. It finds members once with
 * reflection and hands the AppDomain a delegate for each: a method redirection for a call or
 * constructor, and a getter/setter pair for a field. A redirection reads its arguments from the
 * interpreter stack, with the last argument nearest the top and the instance deepest. It frees
 * each slot, makes the real CLR call and returns the new stack top.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    /// <summary>
    /// Redirects two TestPaperItem instance methods, OnUpdateCurItem and InitCurrentItem, so
    /// interpreted calls to them run the static stubs below.
    /// </summary>
    unsafe class TestPaperItem_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits the lookup to members declared on TestPaperItem itself, so a
            // method that is only inherited is not found. Public with both Instance and Static
            // lets one flag set serve every lookup in this method.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(TestPaperItem);
            // The argument type array picks the exact overload. If the parameter list of
            // OnUpdateCurItem changes, GetMethod returns null instead of the method.
            args = new Type[]{typeof(TestPaperReportInfo)};
            method = type.GetMethod("OnUpdateCurItem", flag, null, args, null);
            // From here on, the interpreter runs OnUpdateCurItem_0 for script calls to this CLR
            // method, using this domain.
            app.RegisterCLRMethodRedirection(method, OnUpdateCurItem_0);
            // InitCurrentItem is matched on all three parameter types in declaration order,
            // including the two Action<object> callbacks.
            args = new Type[]{typeof(TestPaperListVONew), typeof(System.Action<System.Object>), typeof(System.Action<System.Object>)};
            method = type.GetMethod("InitCurrentItem", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, InitCurrentItem_1);

        }


        /// <summary>
        /// Stub for instance.OnUpdateCurItem(reportInfo). On entry the stack holds two slots: the
        /// instance at __esp-2 and reportInfo at __esp-1. The stub reads both slots, frees them and
        /// calls the method. The return value is void, so nothing is pushed in their place.
        /// </summary>
        static StackObject* OnUpdateCurItem_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The call consumes both slots. The result pointer is therefore the instance slot:
            // __esp-2 becomes the new top once the call returns.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            // The last argument sits directly below __esp, so it is read first.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // StackObject.ToObject turns the slot into an object using the domain and the
            // managed-object list __mStack. CheckCLRTypes adapts that value to the declared
            // parameter type before the cast.
            TestPaperReportInfo @reportInfo = (TestPaperReportInfo)typeof(TestPaperReportInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Each slot is freed as soon as its value is copied into a local, so the stack holds
            // no reference to it after the stub returns.
            __intp.Free(ptr_of_this_method);

            // The instance is the deepest slot, one below the single argument.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // A null instance passes this cast unchanged. It only fails at the call below, where
            // it throws a NullReferenceException.
            TestPaperItem instance_of_this_method = (TestPaperItem)typeof(TestPaperItem).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The real CLR method runs only after every slot has been read and freed.
            instance_of_this_method.OnUpdateCurItem(@reportInfo);

            // Returning __ret, the old instance slot, tells the interpreter that the two input
            // slots are gone and no result was pushed.
            return __ret;
        }

        /// <summary>
        /// Stub for instance.InitCurrentItem(curInfo, EnterCallback, NextCallback). Four slots are
        /// used: this at __esp-4, curInfo at __esp-3, EnterCallback at __esp-2, NextCallback at
        /// __esp-1. They are read from the top down, which is the reverse of parameter order.
        /// </summary>
        static StackObject* InitCurrentItem_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Four slots are consumed (three arguments plus the instance) and the method returns
            // void. The new top is therefore __esp-4, the slot that held the instance.
            StackObject* __ret = ILIntepreter.Minus(__esp, 4);

            // Reading starts with the third parameter, NextCallback, because it was pushed last.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // CheckCLRTypes adapts the object in the slot to Action<object> before the cast. A
            // delegate created by a script may not be stored directly in that form.
            System.Action<System.Object> NextCallback = (System.Action<System.Object>)typeof(System.Action<System.Object>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // EnterCallback, the second parameter, is one slot deeper.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // Same conversion as for NextCallback. A null callback passes through as null, and the
            // stub does not check for it.
            System.Action<System.Object> EnterCallback = (System.Action<System.Object>)typeof(System.Action<System.Object>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // curInfo, the first parameter, lies just above the instance slot.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            TestPaperListVONew curInfo = (TestPaperListVONew)typeof(TestPaperListVONew).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The instance is always the deepest slot for an instance-method redirection.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 4);
            TestPaperItem instance_of_this_method = (TestPaperItem)typeof(TestPaperItem).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The locals are passed back in declaration order, undoing the reversed read order
            // above.
            instance_of_this_method.InitCurrentItem(curInfo, EnterCallback, NextCallback);

            // No return value is pushed, so the stack top drops by exactly four slots.
            return __ret;
        }



    }
    /// <summary>
    /// Field access for TestPaperListVONew: a getter and a setter for id and for name, each
    /// registered with the AppDomain.
    /// </summary>
    unsafe class TestPaperListVONew_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            FieldInfo field;
            Type[] args;
            Type type = typeof(TestPaperListVONew);

            // A field is looked up by exact name. With DeclaredOnly, a field inherited from a base
            // class would not be found here.
            field = type.GetField("id", flag);
            // Getter and setter are registered for the same FieldInfo, so script reads and writes
            // of id both run these delegates.
            app.RegisterCLRFieldGetter(field, get_id_0);
            app.RegisterCLRFieldSetter(field, set_id_0);
            field = type.GetField("name", flag);
            app.RegisterCLRFieldGetter(field, get_name_1);
            app.RegisterCLRFieldSetter(field, set_name_1);


        }



        /// <summary>
        /// Returns the int field boxed as an object; o must be a TestPaperListVONew instance,
        /// otherwise the cast throws.
        /// </summary>
        static object get_id_0(ref object o)
        {
            return ((TestPaperListVONew)o).id;
        }

        /// <summary>
        /// Unboxes v as an int. Only a boxed Int32 works: a boxed long, short or a null v throws
        /// instead of converting.
        /// </summary>
        static void set_id_0(ref object o, object v)
        {
            ((TestPaperListVONew)o).id = (System.Int32)v;
        }

        /// <summary>
        /// Returns the string field as is, including null.
        /// </summary>
        static object get_name_1(ref object o)
        {
            return ((TestPaperListVONew)o).name;
        }

        /// <summary>
        /// A null v stores null. Any value that is not a string throws InvalidCastException.
        /// </summary>
        static void set_name_1(ref object o, object v)
        {
            ((TestPaperListVONew)o).name = (System.String)v;
        }



    }
    /// <summary>
    /// Field access for TestPaperNameAndSubjectId. Getter/setter pairs are registered for id,
    /// subject_id and name, in that order.
    /// </summary>
    unsafe class TestPaperNameAndSubjectId_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            FieldInfo field;
            Type[] args;
            Type type = typeof(TestPaperNameAndSubjectId);

            // Each field name must match exactly. After a rename, GetField returns null for that
            // name.
            field = type.GetField("id", flag);
            app.RegisterCLRFieldGetter(field, get_id_0);
            app.RegisterCLRFieldSetter(field, set_id_0);
            field = type.GetField("subject_id", flag);
            app.RegisterCLRFieldGetter(field, get_subject_id_1);
            app.RegisterCLRFieldSetter(field, set_subject_id_1);
            field = type.GetField("name", flag);
            app.RegisterCLRFieldGetter(field, get_name_2);
            app.RegisterCLRFieldSetter(field, set_name_2);


        }



        /// <summary>
        /// Boxes the int id. Writing through the ref parameter is never needed, because the target
        /// is a class and is changed in place.
        /// </summary>
        static object get_id_0(ref object o)
        {
            return ((TestPaperNameAndSubjectId)o).id;
        }

        /// <summary>
        /// The setter needs a boxed Int32. For example, a boxed long holding 5 throws on unboxing
        /// instead of storing 5.
        /// </summary>
        static void set_id_0(ref object o, object v)
        {
            ((TestPaperNameAndSubjectId)o).id = (System.Int32)v;
        }

        /// <summary>
        /// Boxes subject_id the same way as id.
        /// </summary>
        static object get_subject_id_1(ref object o)
        {
            return ((TestPaperNameAndSubjectId)o).subject_id;
        }

        /// <summary>
        /// Same unboxing rule as id: v must be a boxed Int32 and must not be null.
        /// </summary>
        static void set_subject_id_1(ref object o, object v)
        {
            ((TestPaperNameAndSubjectId)o).subject_id = (System.Int32)v;
        }

        /// <summary>
        /// Returns the string name, or null if it is unset.
        /// </summary>
        static object get_name_2(ref object o)
        {
            return ((TestPaperNameAndSubjectId)o).name;
        }

        /// <summary>
        /// Null is stored as null. Non-string values throw on the cast.
        /// </summary>
        static void set_name_2(ref object o, object v)
        {
            ((TestPaperNameAndSubjectId)o).name = (System.String)v;
        }



    }
    /// <summary>
    /// Field access for TestPaperPanel. Getter/setter pairs are registered for 28 public fields
    /// holding Unity UI components, Transforms, GameObjects and one TestPaperItem, so scripts can
    /// read and replace the panel's references.
    /// </summary>
    unsafe class TestPaperPanel_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            FieldInfo field;
            Type[] args;
            Type type = typeof(TestPaperPanel);

            // The registrations follow the field list in a fixed order. The numeric suffix on each
            // delegate name only keeps the generated names unique.
            field = type.GetField("btnPrestigiousMore", flag);
            app.RegisterCLRFieldGetter(field, get_btnPrestigiousMore_0);
            app.RegisterCLRFieldSetter(field, set_btnPrestigiousMore_0);
            field = type.GetField("btnMidTermMore", flag);
            app.RegisterCLRFieldGetter(field, get_btnMidTermMore_1);
            app.RegisterCLRFieldSetter(field, set_btnMidTermMore_1);
            field = type.GetField("btnPopularMore", flag);
            app.RegisterCLRFieldGetter(field, get_btnPopularMore_2);
            app.RegisterCLRFieldSetter(field, set_btnPopularMore_2);
            field = type.GetField("btnReset", flag);
            app.RegisterCLRFieldGetter(field, get_btnReset_3);
            app.RegisterCLRFieldSetter(field, set_btnReset_3);
            field = type.GetField("btnDetermine", flag);
            app.RegisterCLRFieldGetter(field, get_btnDetermine_4);
            app.RegisterCLRFieldSetter(field, set_btnDetermine_4);
            field = type.GetField("btnOpenChoice", flag);
            app.RegisterCLRFieldGetter(field, get_btnOpenChoice_5);
            app.RegisterCLRFieldSetter(field, set_btnOpenChoice_5);
            field = type.GetField("btnSearch", flag);
            app.RegisterCLRFieldGetter(field, get_btnSearch_6);
            app.RegisterCLRFieldSetter(field, set_btnSearch_6);
            // The next fields hold UnityEngine.Transform and GameObject references rather than UI
            // components. The setters below cast to those exact types.
            field = type.GetField("TestPaperChoicePanel", flag);
            app.RegisterCLRFieldGetter(field, get_TestPaperChoicePanel_7);
            app.RegisterCLRFieldSetter(field, set_TestPaperChoicePanel_7);
            field = type.GetField("NullTips", flag);
            app.RegisterCLRFieldGetter(field, get_NullTips_8);
            app.RegisterCLRFieldSetter(field, set_NullTips_8);
            field = type.GetField("testPaperMorePanel", flag);
            app.RegisterCLRFieldGetter(field, get_testPaperMorePanel_9);
            app.RegisterCLRFieldSetter(field, set_testPaperMorePanel_9);
            field = type.GetField("NewestTestPpaerItem", flag);
            app.RegisterCLRFieldGetter(field, get_NewestTestPpaerItem_10);
            app.RegisterCLRFieldSetter(field, set_NewestTestPpaerItem_10);
            field = type.GetField("ScreeningTypeItem", flag);
            app.RegisterCLRFieldGetter(field, get_ScreeningTypeItem_11);
            app.RegisterCLRFieldSetter(field, set_ScreeningTypeItem_11);
            field = type.GetField("NewestContent", flag);
            app.RegisterCLRFieldGetter(field, get_NewestContent_12);
            app.RegisterCLRFieldSetter(field, set_NewestContent_12);
            field = type.GetField("PrestigiousContent", flag);
            app.RegisterCLRFieldGetter(field, get_PrestigiousContent_13);
            app.RegisterCLRFieldSetter(field, set_PrestigiousContent_13);
            field = type.GetField("MidTermContent", flag);
            app.RegisterCLRFieldGetter(field, get_MidTermContent_14);
            app.RegisterCLRFieldSetter(field, set_MidTermContent_14);
            field = type.GetField("PopularContent", flag);
            app.RegisterCLRFieldGetter(field, get_PopularContent_15);
            app.RegisterCLRFieldSetter(field, set_PopularContent_15);
            field = type.GetField("iptPageIndex", flag);
            app.RegisterCLRFieldGetter(field, get_iptPageIndex_16);
            app.RegisterCLRFieldSetter(field, set_iptPageIndex_16);
            field = type.GetField("txtTitle", flag);
            app.RegisterCLRFieldGetter(field, get_txtTitle_17);
            app.RegisterCLRFieldSetter(field, set_txtTitle_17);
            // This field holds a TestPaperItem, the type whose methods TestPaperItem_Binding
            // redirects.
            field = type.GetField("testPaperItem", flag);
            app.RegisterCLRFieldGetter(field, get_testPaperItem_18);
            app.RegisterCLRFieldSetter(field, set_testPaperItem_18);
            field = type.GetField("MoreNameListContent", flag);
            app.RegisterCLRFieldGetter(field, get_MoreNameListContent_19);
            app.RegisterCLRFieldSetter(field, set_MoreNameListContent_19);
            field = type.GetField("PageIndexItem", flag);
            app.RegisterCLRFieldGetter(field, get_PageIndexItem_20);
            app.RegisterCLRFieldSetter(field, set_PageIndexItem_20);
            field = type.GetField("PagenumberContent", flag);
            app.RegisterCLRFieldGetter(field, get_PagenumberContent_21);
            app.RegisterCLRFieldSetter(field, set_PagenumberContent_21);
            field = type.GetField("txtFullPage", flag);
            app.RegisterCLRFieldGetter(field, get_txtFullPage_22);
            app.RegisterCLRFieldSetter(field, set_txtFullPage_22);
            field = type.GetField("btnJump", flag);
            app.RegisterCLRFieldGetter(field, get_btnJump_23);
            app.RegisterCLRFieldSetter(field, set_btnJump_23);
            field = type.GetField("ChoiceItem_Big", flag);
            app.RegisterCLRFieldGetter(field, get_ChoiceItem_Big_24);
            app.RegisterCLRFieldSetter(field, set_ChoiceItem_Big_24);
            field = type.GetField("ChoiceContent_bIG", flag);
            app.RegisterCLRFieldGetter(field, get_ChoiceContent_bIG_25);
            app.RegisterCLRFieldSetter(field, set_ChoiceContent_bIG_25);
            field = type.GetField("togChoiceItem_Small", flag);
            app.RegisterCLRFieldGetter(field, get_togChoiceItem_Small_26);
            app.RegisterCLRFieldSetter(field, set_togChoiceItem_Small_26);
            field = type.GetField("IptKeyword", flag);
            app.RegisterCLRFieldGetter(field, get_IptKeyword_27);
            app.RegisterCLRFieldSetter(field, set_IptKeyword_27);


        }



        /// <summary>
        /// Every getter in this class returns the stored reference unchanged, including null for an
        /// unassigned field.
        /// </summary>
        static object get_btnPrestigiousMore_0(ref object o)
        {
            return ((TestPaperPanel)o).btnPrestigiousMore;
        }

        /// <summary>
        /// Setters use a plain reference cast. Null is accepted and clears the field, and an object
        /// of another type throws InvalidCastException.
        /// </summary>
        static void set_btnPrestigiousMore_0(ref object o, object v)
        {
            ((TestPaperPanel)o).btnPrestigiousMore = (UnityEngine.UI.Button)v;
        }

        static object get_btnMidTermMore_1(ref object o)
        {
            return ((TestPaperPanel)o).btnMidTermMore;
        }

        static void set_btnMidTermMore_1(ref object o, object v)
        {
            ((TestPaperPanel)o).btnMidTermMore = (UnityEngine.UI.Button)v;
        }

        static object get_btnPopularMore_2(ref object o)
        {
            return ((TestPaperPanel)o).btnPopularMore;
        }

        static void set_btnPopularMore_2(ref object o, object v)
        {
            ((TestPaperPanel)o).btnPopularMore = (UnityEngine.UI.Button)v;
        }

        static object get_btnReset_3(ref object o)
        {
            return ((TestPaperPanel)o).btnReset;
        }

        static void set_btnReset_3(ref object o, object v)
        {
            ((TestPaperPanel)o).btnReset = (UnityEngine.UI.Button)v;
        }

        static object get_btnDetermine_4(ref object o)
        {
            return ((TestPaperPanel)o).btnDetermine;
        }

        static void set_btnDetermine_4(ref object o, object v)
        {
            ((TestPaperPanel)o).btnDetermine = (UnityEngine.UI.Button)v;
        }

        static object get_btnOpenChoice_5(ref object o)
        {
            return ((TestPaperPanel)o).btnOpenChoice;
        }

        static void set_btnOpenChoice_5(ref object o, object v)
        {
            ((TestPaperPanel)o).btnOpenChoice = (UnityEngine.UI.Button)v;
        }

        static object get_btnSearch_6(ref object o)
        {
            return ((TestPaperPanel)o).btnSearch;
        }

        static void set_btnSearch_6(ref object o, object v)
        {
            ((TestPaperPanel)o).btnSearch = (UnityEngine.UI.Button)v;
        }

        static object get_TestPaperChoicePanel_7(ref object o)
        {
            return ((TestPaperPanel)o).TestPaperChoicePanel;
        }

        /// <summary>
        /// TestPaperChoicePanel is typed as Transform, so the value assigned must be a Transform
        /// (or a subclass of it), not its GameObject.
        /// </summary>
        static void set_TestPaperChoicePanel_7(ref object o, object v)
        {
            ((TestPaperPanel)o).TestPaperChoicePanel = (UnityEngine.Transform)v;
        }

        static object get_NullTips_8(ref object o)
        {
            return ((TestPaperPanel)o).NullTips;
        }

        /// <summary>
        /// NullTips takes a GameObject. Passing a component such as a Transform would fail the
        /// cast.
        /// </summary>
        static void set_NullTips_8(ref object o, object v)
        {
            ((TestPaperPanel)o).NullTips = (UnityEngine.GameObject)v;
        }

        static object get_testPaperMorePanel_9(ref object o)
        {
            return ((TestPaperPanel)o).testPaperMorePanel;
        }

        static void set_testPaperMorePanel_9(ref object o, object v)
        {
            ((TestPaperPanel)o).testPaperMorePanel = (UnityEngine.Transform)v;
        }

        static object get_NewestTestPpaerItem_10(ref object o)
        {
            return ((TestPaperPanel)o).NewestTestPpaerItem;
        }

        static void set_NewestTestPpaerItem_10(ref object o, object v)
        {
            ((TestPaperPanel)o).NewestTestPpaerItem = (UnityEngine.Transform)v;
        }

        static object get_ScreeningTypeItem_11(ref object o)
        {
            return ((TestPaperPanel)o).ScreeningTypeItem;
        }

        static void set_ScreeningTypeItem_11(ref object o, object v)
        {
            ((TestPaperPanel)o).ScreeningTypeItem = (UnityEngine.Transform)v;
        }

        static object get_NewestContent_12(ref object o)
        {
            return ((TestPaperPanel)o).NewestContent;
        }

        static void set_NewestContent_12(ref object o, object v)
        {
            ((TestPaperPanel)o).NewestContent = (UnityEngine.Transform)v;
        }

        static object get_PrestigiousContent_13(ref object o)
        {
            return ((TestPaperPanel)o).PrestigiousContent;
        }

        static void set_PrestigiousContent_13(ref object o, object v)
        {
            ((TestPaperPanel)o).PrestigiousContent = (UnityEngine.Transform)v;
        }

        static object get_MidTermContent_14(ref object o)
        {
            return ((TestPaperPanel)o).MidTermContent;
        }

        static void set_MidTermContent_14(ref object o, object v)
        {
            ((TestPaperPanel)o).MidTermContent = (UnityEngine.Transform)v;
        }

        static object get_PopularContent_15(ref object o)
        {
            return ((TestPaperPanel)o).PopularContent;
        }

        static void set_PopularContent_15(ref object o, object v)
        {
            ((TestPaperPanel)o).PopularContent = (UnityEngine.Transform)v;
        }

        static object get_iptPageIndex_16(ref object o)
        {
            return ((TestPaperPanel)o).iptPageIndex;
        }

        /// <summary>
        /// iptPageIndex takes a UnityEngine.UI.InputField, cast the same way as the Button fields.
        /// </summary>
        static void set_iptPageIndex_16(ref object o, object v)
        {
            ((TestPaperPanel)o).iptPageIndex = (UnityEngine.UI.InputField)v;
        }

        static object get_txtTitle_17(ref object o)
        {
            return ((TestPaperPanel)o).txtTitle;
        }

        static void set_txtTitle_17(ref object o, object v)
        {
            ((TestPaperPanel)o).txtTitle = (UnityEngine.UI.Text)v;
        }

        static object get_testPaperItem_18(ref object o)
        {
            return ((TestPaperPanel)o).testPaperItem;
        }

        /// <summary>
        /// Only a TestPaperItem (or a subclass) can be stored here. Null clears the reference.
        /// </summary>
        static void set_testPaperItem_18(ref object o, object v)
        {
            ((TestPaperPanel)o).testPaperItem = (TestPaperItem)v;
        }

        static object get_MoreNameListContent_19(ref object o)
        {
            return ((TestPaperPanel)o).MoreNameListContent;
        }

        static void set_MoreNameListContent_19(ref object o, object v)
        {
            ((TestPaperPanel)o).MoreNameListContent = (UnityEngine.Transform)v;
        }

        static object get_PageIndexItem_20(ref object o)
        {
            return ((TestPaperPanel)o).PageIndexItem;
        }

        static void set_PageIndexItem_20(ref object o, object v)
        {
            ((TestPaperPanel)o).PageIndexItem = (UnityEngine.GameObject)v;
        }

        static object get_PagenumberContent_21(ref object o)
        {
            return ((TestPaperPanel)o).PagenumberContent;
        }

        static void set_PagenumberContent_21(ref object o, object v)
        {
            ((TestPaperPanel)o).PagenumberContent = (UnityEngine.Transform)v;
        }

        static object get_txtFullPage_22(ref object o)
        {
            return ((TestPaperPanel)o).txtFullPage;
        }

        static void set_txtFullPage_22(ref object o, object v)
        {
            ((TestPaperPanel)o).txtFullPage = (UnityEngine.UI.Text)v;
        }

        static object get_btnJump_23(ref object o)
        {
            return ((TestPaperPanel)o).btnJump;
        }

        static void set_btnJump_23(ref object o, object v)
        {
            ((TestPaperPanel)o).btnJump = (UnityEngine.UI.Button)v;
        }

        static object get_ChoiceItem_Big_24(ref object o)
        {
            return ((TestPaperPanel)o).ChoiceItem_Big;
        }

        static void set_ChoiceItem_Big_24(ref object o, object v)
        {
            ((TestPaperPanel)o).ChoiceItem_Big = (UnityEngine.GameObject)v;
        }

        static object get_ChoiceContent_bIG_25(ref object o)
        {
            return ((TestPaperPanel)o).ChoiceContent_bIG;
        }

        static void set_ChoiceContent_bIG_25(ref object o, object v)
        {
            ((TestPaperPanel)o).ChoiceContent_bIG = (UnityEngine.Transform)v;
        }

        static object get_togChoiceItem_Small_26(ref object o)
        {
            return ((TestPaperPanel)o).togChoiceItem_Small;
        }

        static void set_togChoiceItem_Small_26(ref object o, object v)
        {
            ((TestPaperPanel)o).togChoiceItem_Small = (UnityEngine.GameObject)v;
        }

        static object get_IptKeyword_27(ref object o)
        {
            return ((TestPaperPanel)o).IptKeyword;
        }

        /// <summary>
        /// IptKeyword is the last of the 28 field pairs in this class and takes an InputField.
        /// </summary>
        static void set_IptKeyword_27(ref object o, object v)
        {
            ((TestPaperPanel)o).IptKeyword = (UnityEngine.UI.InputField)v;
        }



    }
    /// <summary>
    /// Field access for TestPaperReportInfo's TestPaperID and id, plus a redirection for its
    /// parameterless constructor, so scripts can create instances without reflection.
    /// </summary>
    unsafe class TestPaperReportInfo_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(TestPaperReportInfo);

            // The two int fields are registered before the constructor. The order does not matter,
            // since each registration is independent.
            field = type.GetField("TestPaperID", flag);
            app.RegisterCLRFieldGetter(field, get_TestPaperID_0);
            app.RegisterCLRFieldSetter(field, set_TestPaperID_0);
            field = type.GetField("id", flag);
            app.RegisterCLRFieldGetter(field, get_id_1);
            app.RegisterCLRFieldSetter(field, set_id_1);

            // An empty type array selects the public parameterless constructor.
            args = new Type[]{};
            // GetConstructor with the same flags finds only a public instance constructor declared
            // on this type.
            method = type.GetConstructor(flag, null, args, null);
            // From here on, a script's new TestPaperReportInfo() runs Ctor_0 instead of invoking
            // the constructor through reflection.
            app.RegisterCLRMethodRedirection(method, Ctor_0);


        }


        /// <summary>
        /// Redirection for new TestPaperReportInfo(). There are no arguments to pop, so the new
        /// object is pushed at the current top.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // With zero arguments and no instance slot, the result goes exactly at __esp: __esp-0.
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            // The real constructor runs directly in compiled code.
            var result_of_this_method = new TestPaperReportInfo();
            // PushObject writes the object reference into the slot at __ret, storing it through
            // __mStack. It returns the pointer just above, which becomes the new stack top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }


        /// <summary>
        /// Boxes the int TestPaperID for the interpreter.
        /// </summary>
        static object get_TestPaperID_0(ref object o)
        {
            return ((TestPaperReportInfo)o).TestPaperID;
        }

        /// <summary>
        /// v must be a boxed Int32. A null v or any other boxed numeric type throws.
        /// </summary>
        static void set_TestPaperID_0(ref object o, object v)
        {
            ((TestPaperReportInfo)o).TestPaperID = (System.Int32)v;
        }

        /// <summary>
        /// Boxes id in the same way as TestPaperID.
        /// </summary>
        static object get_id_1(ref object o)
        {
            return ((TestPaperReportInfo)o).id;
        }

        /// <summary>
        /// Same unboxing rule: only a boxed Int32 is accepted.
        /// </summary>
        static void set_id_1(ref object o, object v)
        {
            ((TestPaperReportInfo)o).id = (System.Int32)v;
        }



    }
    /// <summary>
    /// Field access for TestPaperRequestBack, limited to the single int field
    /// exampaper_report_record_id.
    /// </summary>
    unsafe class TestPaperRequestBack_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            FieldInfo field;
            Type[] args;
            Type type = typeof(TestPaperRequestBack);

            // The name is matched exactly and case-sensitively by GetField.
            field = type.GetField("exampaper_report_record_id", flag);
            app.RegisterCLRFieldGetter(field, get_exampaper_report_record_id_0);
            app.RegisterCLRFieldSetter(field, set_exampaper_report_record_id_0);


        }



        /// <summary>
        /// Returns the int field boxed. o must be a TestPaperRequestBack instance.
        /// </summary>
        static object get_exampaper_report_record_id_0(ref object o)
        {
            return ((TestPaperRequestBack)o).exampaper_report_record_id;
        }

        /// <summary>
        /// Unboxes v as Int32. A boxed value of another numeric type throws rather than being
        /// converted.
        /// </summary>
        static void set_exampaper_report_record_id_0(ref object o, object v)
        {
            ((TestPaperRequestBack)o).exampaper_report_record_id = (System.Int32)v;
        }



    }
}
