/*
 * Lets interpreted ILRuntime code read and write the four public fields of RecentStudiesInfo and
 * create instances without going through reflection. Register must run on the AppDomain before
 * scripts touch the type. It hands the runtime one getter and one setter delegate per field, plus
 * a redirection for the parameterless constructor. Each accessor gets its target as a plain object
 * and casts it, so a target of the wrong type throws InvalidCastException.
 */
using System;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using System.Collections.Generic;
using System.Reflection;
namespace ILRuntime.Runtime.Generated
{
    unsafe class RecentStudiesInfo_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits lookups to members declared on RecentStudiesInfo itself, so
            // public fields inherited from a base class are not found.
            BindingFlags flag = System.Reflection.BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(RecentStudiesInfo);

            field = type.GetField("chapterID", flag);
            app.RegisterCLRFieldGetter(field, get_chapterID_0);
            app.RegisterCLRFieldSetter(field, set_chapterID_0);
            field = type.GetField("chapterName", flag);
            app.RegisterCLRFieldGetter(field, get_chapterName_1);
            app.RegisterCLRFieldSetter(field, set_chapterName_1);
            field = type.GetField("nodeID", flag);
            app.RegisterCLRFieldGetter(field, get_nodeID_2);
            app.RegisterCLRFieldSetter(field, set_nodeID_2);
            field = type.GetField("nodeName", flag);
            app.RegisterCLRFieldGetter(field, get_nodeName_3);
            app.RegisterCLRFieldSetter(field, set_nodeName_3);

            // An empty argument array selects the parameterless constructor.
            args = new Type[]{};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }


        static object get_chapterID_0(ref object o)
        {
            return ((RecentStudiesInfo)o).chapterID;
        }
        /// <summary>
        /// The cast unboxes, so v must be a boxed Int32. A null, or a boxed long holding the same
        /// number, throws instead of converting.
        /// </summary>
        static void set_chapterID_0(ref object o, object v)
        {
            ((RecentStudiesInfo)o).chapterID = (System.Int32)v;
        }
        static object get_chapterName_1(ref object o)
        {
            return ((RecentStudiesInfo)o).chapterName;
        }
        /// <summary>
        /// A null v is accepted and stored here, unlike the integer setters.
        /// </summary>
        static void set_chapterName_1(ref object o, object v)
        {
            ((RecentStudiesInfo)o).chapterName = (System.String)v;
        }
        static object get_nodeID_2(ref object o)
        {
            return ((RecentStudiesInfo)o).nodeID;
        }
        static void set_nodeID_2(ref object o, object v)
        {
            ((RecentStudiesInfo)o).nodeID = (System.Int32)v;
        }
        static object get_nodeName_3(ref object o)
        {
            return ((RecentStudiesInfo)o).nodeName;
        }
        static void set_nodeName_3(ref object o, object v)
        {
            ((RecentStudiesInfo)o).nodeName = (System.String)v;
        }


        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            RecentStudiesInfo result_of_this_method = new RecentStudiesInfo();
            // The constructor takes no arguments, so nothing is popped. The new object goes into
            // the slot at the current stack top, and PushObject returns the position just past it.
            return ILIntepreter.PushObject(ILIntepreter.Minus(__esp, 0), __mStack, result_of_this_method);
        }



    }
}
