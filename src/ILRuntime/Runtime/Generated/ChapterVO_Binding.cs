/*
 * Registers getter and setter delegates for five public fields of ChapterVO, so interpreted code
 * reads and writes them directly. No methods are redirected, so Register performs only field
 * lookups.
 */
using System;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    unsafe class ChapterVO_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly keeps fields inherited from a base type out of these lookups.
            BindingFlags flag = System.Reflection.BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | 
                                BindingFlags.DeclaredOnly;

            FieldInfo field;
            Type type = typeof(ChapterVO);

            // Each lookup is followed by registering both directions for that field, so reads and
            // writes stay in step.
            field = type.GetField("name", flag);
            app.RegisterCLRFieldGetter(field, get_name_0);
            app.RegisterCLRFieldSetter(field, set_name_0);
            field = type.GetField("star", flag);
            app.RegisterCLRFieldGetter(field, get_star_1);
            app.RegisterCLRFieldSetter(field, set_star_1);
            field = type.GetField("total_star", flag);
            app.RegisterCLRFieldGetter(field, get_total_star_2);
            app.RegisterCLRFieldSetter(field, set_total_star_2);
            field = type.GetField("id", flag);
            app.RegisterCLRFieldGetter(field, get_id_3);
            app.RegisterCLRFieldSetter(field, set_id_3);
            field = type.GetField("min_difficulty", flag);
            app.RegisterCLRFieldGetter(field, get_min_difficulty_4);
            app.RegisterCLRFieldSetter(field, set_min_difficulty_4);


        }



        /// <summary>
        /// Returns the name reference as is; a string needs no boxing.
        /// </summary>
        static object get_name_0(ref object o)
        {
            return ((ChapterVO)o).name;
        }
        /// <summary>
        /// A null v stores a null name, and a v that is not a string throws InvalidCastException.
        /// </summary>
        static void set_name_0(ref object o, object v)
        {
            ((ChapterVO)o).name = (System.String)v;
        }
        static object get_star_1(ref object o)
        {
            return ((ChapterVO)o).star;
        }
        /// <summary>
        /// Int setters unbox: v must be a boxed Int32, and a null v throws NullReferenceException.
        /// </summary>
        static void set_star_1(ref object o, object v)
        {
            ((ChapterVO)o).star = (System.Int32)v;
        }
        static object get_total_star_2(ref object o)
        {
            return ((ChapterVO)o).total_star;
        }
        static void set_total_star_2(ref object o, object v)
        {
            ((ChapterVO)o).total_star = (System.Int32)v;
        }
        static object get_id_3(ref object o)
        {
            return ((ChapterVO)o).id;
        }
        static void set_id_3(ref object o, object v)
        {
            ((ChapterVO)o).id = (System.Int32)v;
        }
        /// <summary>
        /// Boxes the int on every read, so each call returns a new object.
        /// </summary>
        static object get_min_difficulty_4(ref object o)
        {
            return ((ChapterVO)o).min_difficulty;
        }
        /// <summary>
        /// min_difficulty is stored through the same unboxing cast as the other int fields.
        /// </summary>
        static void set_min_difficulty_4(ref object o, object v)
        {
            ((ChapterVO)o).min_difficulty = (System.Int32)v;
        }

    }
}
