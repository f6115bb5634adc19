/*
 * Lets interpreted code call five ChapterItem methods, and read or write four of its public
 * fields, without reflection. Register pairs each method with a stack handler and each field with
 * a getter and a setter delegate. Method handlers pop arguments from the top of the interpreter
 * stack down, taking the last parameter first and the instance last. They convert object slots
 * through CheckCLRTypes and free them, and they read int and bool slots directly from Value. Field
 * delegates receive the ChapterItem as object; getters return the field as object, boxing ints and
 * bools, and setters cast the incoming object to the field's type.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    /// <summary>
    /// Stateless holder of static registration code, handlers and field accessors; unsafe is needed
    /// for the StackObject pointers.
    /// </summary>
    unsafe class ChapterItem_Binding
    {
        /// <summary>
        /// Methods are registered first, then fields; GetField returns null for a name that no
        /// public, declared field matches.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = System.Reflection.BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | 
                                BindingFlags.DeclaredOnly;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(ChapterItem);
            // These three types must match InitCurrentItem's parameters exactly and in declaration
            // order for GetMethod to find it.
            args = new Type[]{typeof(ChapterVO), typeof(System.Boolean), typeof(System.Action<System.Int32, System.Object>)};
            method = type.GetMethod("InitCurrentItem", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, InitCurrentItem_0);
            args = new Type[]{typeof(System.Boolean)};
            method = type.GetMethod("ChangeImage", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, ChangeImage_1);
            args = new Type[]{};
            method = type.GetMethod("OnBackSeting", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, OnBackSeting_2);
            args = new Type[]{typeof(System.String)};
            method = type.GetMethod("OnSetJieStars", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, OnSetJieStars_3);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("OnAddStars", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, OnAddStars_4);

            // Each field gets both a getter and a setter, so interpreted reads and writes of it go
            // through the delegates at the end of the class.
            field = type.GetField("chapterVO", flag);
            app.RegisterCLRFieldGetter(field, get_chapterVO_0);
            app.RegisterCLRFieldSetter(field, set_chapterVO_0);
            field = type.GetField("isBig", flag);
            app.RegisterCLRFieldGetter(field, get_isBig_1);
            app.RegisterCLRFieldSetter(field, set_isBig_1);
            field = type.GetField("currentStarsNumber", flag);
            app.RegisterCLRFieldGetter(field, get_currentStarsNumber_2);
            app.RegisterCLRFieldSetter(field, set_currentStarsNumber_2);
            field = type.GetField("allStarsNumber", flag);
            app.RegisterCLRFieldGetter(field, get_allStarsNumber_3);
            app.RegisterCLRFieldSetter(field, set_allStarsNumber_3);


        }


        /// <summary>
        /// Stack layout for the four pushed slots: __esp - 4 holds the instance, - 3 the chapter, -
        /// 2 isEventMode and - 1 the callback, and they are read top first.
        /// </summary>
        static StackObject* InitCurrentItem_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Returning __esp - 4 pops the instance and all three arguments.
            StackObject* __ret = ILIntepreter.Minus(__esp, 4);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The callback arrives as an object in __mStack and goes through CheckCLRTypes before
            // the cast to Action<int, object>.
            System.Action<System.Int32, System.Object> @callback = (System.Action<System.Int32, System.Object>)typeof(System.Action<System.Int32, System.Object>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // A bool is stored inline as a number; only exactly 1 reads as true, so a slot holding
            // 2 reads false, and the slot is not freed.
            System.Boolean @isEventMode = ptr_of_this_method->Value == 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            // The chapter is an object slot, so it is freed right after reading, like the
            // callback's.
            ChapterVO @chapter = (ChapterVO)typeof(ChapterVO).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 4);
            ChapterItem instance_of_this_method = (ChapterItem)typeof(ChapterItem).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Arguments are passed in declaration order even though they were read in reverse.
            instance_of_this_method.InitCurrentItem(@chapter, @isEventMode, @callback);

            return __ret;
        }

        static StackObject* ChangeImage_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // Same rule as InitCurrentItem's bool: a Value of 1 means show, anything else means
            // hide.
            System.Boolean @isShow = ptr_of_this_method->Value == 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            ChapterItem instance_of_this_method = (ChapterItem)typeof(ChapterItem).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.ChangeImage(@isShow);

            return __ret;
        }

        /// <summary>
        /// No-argument method: one slot is consumed and __ret is __esp - 1.
        /// </summary>
        static StackObject* OnBackSeting_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            ChapterItem instance_of_this_method = (ChapterItem)typeof(ChapterItem).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            instance_of_this_method.OnBackSeting();

            return __ret;
        }

        static StackObject* OnSetJieStars_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // A string is a reference, so it comes from __mStack and its slot is freed, unlike the
            // int read in OnAddStars_4.
            System.String @jieName = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            ChapterItem instance_of_this_method = (ChapterItem)typeof(ChapterItem).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.OnSetJieStars(@jieName);

            return __ret;
        }

        static StackObject* OnAddStars_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The star count is taken straight from Value with no Free, because ints live in the
            // slot itself.
            System.Int32 @stars = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            ChapterItem instance_of_this_method = (ChapterItem)typeof(ChapterItem).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.OnAddStars(@stars);

            return __ret;
        }


        /// <summary>
        /// Getter for chapterVO; o must be a ChapterItem, or the cast throws InvalidCastException.
        /// </summary>
        static object get_chapterVO_0(ref object o)
        {
            return ((ChapterItem)o).chapterVO;
        }
        /// <summary>
        /// Writes into the object that o refers to; a null v stores null, and a v that is not a
        /// ChapterVO throws InvalidCastException.
        /// </summary>
        static void set_chapterVO_0(ref object o, object v)
        {
            ((ChapterItem)o).chapterVO = (ChapterVO)v;
        }
        /// <summary>
        /// Returns isBig boxed as a bool object.
        /// </summary>
        static object get_isBig_1(ref object o)
        {
            return ((ChapterItem)o).isBig;
        }
        /// <summary>
        /// Unboxing cast: v must be a boxed bool; a null v throws NullReferenceException, and a
        /// boxed int throws InvalidCastException.
        /// </summary>
        static void set_isBig_1(ref object o, object v)
        {
            ((ChapterItem)o).isBig = (System.Boolean)v;
        }
        /// <summary>
        /// Returns the current star count boxed as an Int32.
        /// </summary>
        static object get_currentStarsNumber_2(ref object o)
        {
            return ((ChapterItem)o).currentStarsNumber;
        }
        /// <summary>
        /// Same unboxing rule for this int field: v must box exactly an Int32, so a boxed long or
        /// short throws InvalidCastException.
        /// </summary>
        static void set_currentStarsNumber_2(ref object o, object v)
        {
            ((ChapterItem)o).currentStarsNumber = (System.Int32)v;
        }
        static object get_allStarsNumber_3(ref object o)
        {
            return ((ChapterItem)o).allStarsNumber;
        }
        /// <summary>
        /// allStarsNumber uses the same getter and setter pattern as currentStarsNumber.
        /// </summary>
        static void set_allStarsNumber_3(ref object o, object v)
        {
            ((ChapterItem)o).allStarsNumber = (System.Int32)v;
        }

    }
}
