/*
 * Registers typed getters and setters with ILRuntime's AppDomain so that interpreted code reaches
 * the star, accuracy, taking and coin fields of DoTheTopic_VO without reflection. Each getter
 * casts the owner and returns the field as object, which boxes the Int32 fields. Each setter
 * unboxes or casts the value back to the field's type and writes it into the owner.
 */
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Utils;
using System;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    unsafe class DoTheTopic_VO_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            FieldInfo field;
            Type[] args;
            Type type = typeof(DoTheTopic_VO);

            field = type.GetField("star", flag);
            app.RegisterCLRFieldGetter(field, get_star_0);
            app.RegisterCLRFieldSetter(field, set_star_0);
            field = type.GetField("accuracy", flag);
            app.RegisterCLRFieldGetter(field, get_accuracy_1);
            app.RegisterCLRFieldSetter(field, set_accuracy_1);
            field = type.GetField("taking", flag);
            app.RegisterCLRFieldGetter(field, get_taking_2);
            app.RegisterCLRFieldSetter(field, set_taking_2);
            field = type.GetField("coin", flag);
            app.RegisterCLRFieldGetter(field, get_coin_3);
            app.RegisterCLRFieldSetter(field, set_coin_3);


        }



        /// <summary>
        /// Returning an Int32 as object boxes a copy, so changing the returned object does not
        /// change star.
        /// </summary>
        static object get_star_0(ref object o)
        {
            return ((DoTheTopic_VO)o).star;
        }
        /// <summary>
        /// Unboxing with (System.Int32) needs exactly a boxed Int32. A boxed long or short throws
        /// InvalidCastException, and a null v throws NullReferenceException.
        /// </summary>
        static void set_star_0(ref object o, object v)
        {
            ((DoTheTopic_VO)o).star = (System.Int32)v;
        }
        static object get_accuracy_1(ref object o)
        {
            return ((DoTheTopic_VO)o).accuracy;
        }
        /// <summary>
        /// The same unboxing rule as for star applies to accuracy.
        /// </summary>
        static void set_accuracy_1(ref object o, object v)
        {
            ((DoTheTopic_VO)o).accuracy = (System.Int32)v;
        }
        static object get_taking_2(ref object o)
        {
            return ((DoTheTopic_VO)o).taking;
        }
        /// <summary>
        /// taking is the only reference-typed field here, so its setter accepts null and clears the
        /// field.
        /// </summary>
        static void set_taking_2(ref object o, object v)
        {
            ((DoTheTopic_VO)o).taking = (System.String)v;
        }
        static object get_coin_3(ref object o)
        {
            return ((DoTheTopic_VO)o).coin;
        }
        /// <summary>
        /// coin follows the Int32 rule too. Because the assignment compiles, DoTheTopic_VO is a
        /// reference type, so the write changes the shared instance.
        /// </summary>
        static void set_coin_3(ref object o, object v)
        {
            ((DoTheTopic_VO)o).coin = (System.Int32)v;
        }

    }
}
