/*
 * Exposes ShareInfo to interpreted ILRuntime script code. Five public fields get direct getters
 * and setters, and the parameterless constructor is redirected so script code can create instances
 * with new. Register wires all of these on the given AppDomain. The accessors cast the boxed
 * target to ShareInfo, and Ctor_0 builds the object and places it on the interpreter's evaluation
 * stack.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe class ShareInfo_Binding
    {   
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            Type type = typeof(ShareInfo);

            FieldInfo field;
            field = type.GetField("id", flag);
            app.RegisterCLRFieldGetter(field, get_id_0);
            app.RegisterCLRFieldSetter(field, set_id_0);
            field = type.GetField("gid", flag);
            app.RegisterCLRFieldGetter(field, get_gid_1);
            app.RegisterCLRFieldSetter(field, set_gid_1);
            field = type.GetField("BookName", flag);
            app.RegisterCLRFieldGetter(field, get_BookName_2);
            app.RegisterCLRFieldSetter(field, set_BookName_2);
            field = type.GetField("recentStudiesInfo", flag);
            app.RegisterCLRFieldGetter(field, get_recentStudiesInfo_3);
            app.RegisterCLRFieldSetter(field, set_recentStudiesInfo_3);
            field = type.GetField("room_id", flag);
            app.RegisterCLRFieldGetter(field, get_room_id_4);
            app.RegisterCLRFieldSetter(field, set_room_id_4);
            // An empty argument type array selects the parameterless constructor. With the flags
            // above, it is matched only if it is public.
            Type[] args = new Type[]{};
            MethodBase method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);


        }

        /// <summary>
        /// Boxes the int, so the object handed back is a copy; changing it does not affect the
        /// field.
        /// </summary>
        static object get_id_0(ref object o)
        {
            return ((global::ShareInfo)o).id;
        }
        /// <summary>
        /// Unboxing accepts only a boxed int. A null v throws NullReferenceException, and a boxed
        /// long or short throws InvalidCastException. The same holds for set_gid_1.
        /// </summary>
        static void set_id_0(ref object o, object v)
        {
            ((global::ShareInfo)o).id = (System.Int32)v;
        }
        static object get_gid_1(ref object o)
        {
            return ((global::ShareInfo)o).gid;
        }
        static void set_gid_1(ref object o, object v)
        {
            ((global::ShareInfo)o).gid = (System.Int32)v;
        }
        static object get_BookName_2(ref object o)
        {
            return ((global::ShareInfo)o).BookName;
        }
        static void set_BookName_2(ref object o, object v)
        {
            ((global::ShareInfo)o).BookName = (System.String)v;
        }
        static object get_recentStudiesInfo_3(ref object o)
        {
            return ((global::ShareInfo)o).recentStudiesInfo;
        }
        /// <summary>
        /// The reference cast lets null through. A value that is not a RecentStudiesInfo throws
        /// InvalidCastException.
        /// </summary>
        static void set_recentStudiesInfo_3(ref object o, object v)
        {
            ((global::ShareInfo)o).recentStudiesInfo = (RecentStudiesInfo)v;
        }
        static object get_room_id_4(ref object o)
        {
            return ((global::ShareInfo)o).room_id;
        }
        static void set_room_id_4(ref object o, object v)
        {
            ((global::ShareInfo)o).room_id = (System.String)v;
        }
        /// <summary>
        /// The constructor takes no arguments, so nothing is read from the stack. The slot at __esp
        /// itself, Minus(__esp, 0), is where the new object is pushed.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 0);

            var result_of_this_method = new global::ShareInfo();


            // PushObject records the new ShareInfo in __mStack, the managed object list, and
            // returns the stack pointer the interpreter continues from.
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }



    }
}
