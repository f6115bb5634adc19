using System;
using System.Collections.Generic;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    unsafe class GradeConst_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            FieldInfo field;
            // GetSubjectName is a static field, so its getter and setter never use the instance
            // argument o.
            Type type = typeof(global::GradeConst);
            field = type.GetField("GetSubjectName", flag);
            app.RegisterCLRFieldGetter(field, get_GetSubjectName_0);
            app.RegisterCLRFieldSetter(field, set_GetSubjectName_0);


        }



        static object get_GetSubjectName_0(ref object o)
        {
            return global::GradeConst.GetSubjectName;
        }
        static void set_GetSubjectName_0(ref object o, object v)
        {
            // The cast throws unless a script assigns a Dictionary<int, string>; null passes
            // through and replaces the table.
            global::GradeConst.GetSubjectName = (System.Collections.Generic.Dictionary<System.Int32, System.String>)v;
        }
    }
}
