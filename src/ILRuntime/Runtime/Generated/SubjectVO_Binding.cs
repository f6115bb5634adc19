/*
 * Lets ILRuntime-interpreted code read and write the sixteen fields of SubjectVO through plain
 * delegates. Register looks up each field once by name with reflection and gives the AppDomain a
 * getter and a setter for it. From then on the interpreter calls the static accessor pairs below;
 * each casts the boxed target to SubjectVO and touches exactly one field. Nothing in the class
 * calls the accessors itself, so they come into use only after Register has run on the AppDomain,
 * and the pairs share no state.
 */
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Utils;
using System;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    unsafe class SubjectVO_Binding
    {
        /// <summary>
        /// Each block pairs one GetField call with a getter and a setter registration. The blocks
        /// can be reordered freely, but the two Register calls must stay right after the GetField
        /// whose result they use, because the next lookup overwrites the field variable.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits the search to fields declared on SubjectVO itself, so a field
            // inherited from a base class would not be found; combining Public with NonPublic and
            // Instance with Static lets a name match whatever its visibility and whether or not it
            // is static.
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
            FieldInfo field;
            Type type = typeof(global::SubjectVO);

            // GetField matches the name exactly, case included, and returns null when no such
            // field exists, so each string here has to stay in step with SubjectVO's field names.
            field = type.GetField("id", flag);
            app.RegisterCLRFieldGetter(field, get_id_0);
            app.RegisterCLRFieldSetter(field, set_id_0);
            field = type.GetField("chapters", flag);
            app.RegisterCLRFieldGetter(field, get_chapters_1);
            app.RegisterCLRFieldSetter(field, set_chapters_1);
            field = type.GetField("nodes", flag);
            app.RegisterCLRFieldGetter(field, get_nodes_2);
            app.RegisterCLRFieldSetter(field, set_nodes_2);
            field = type.GetField("knowledges", flag);
            app.RegisterCLRFieldGetter(field, get_knowledges_3);
            app.RegisterCLRFieldSetter(field, set_knowledges_3);
            field = type.GetField("name", flag);
            app.RegisterCLRFieldGetter(field, get_name_4);
            app.RegisterCLRFieldSetter(field, set_name_4);
            field = type.GetField("level", flag);
            app.RegisterCLRFieldGetter(field, get_level_5);
            app.RegisterCLRFieldSetter(field, set_level_5);
            field = type.GetField("is_buy", flag);
            app.RegisterCLRFieldGetter(field, get_is_buy_6);
            app.RegisterCLRFieldSetter(field, set_is_buy_6);
            field = type.GetField("bookID", flag);
            app.RegisterCLRFieldGetter(field, get_bookID_7);
            app.RegisterCLRFieldSetter(field, set_bookID_7);
            field = type.GetField("chapters_id", flag);
            app.RegisterCLRFieldGetter(field, get_chapters_id_8);
            app.RegisterCLRFieldSetter(field, set_chapters_id_8);
            field = type.GetField("barrier_id", flag);
            app.RegisterCLRFieldGetter(field, get_barrier_id_9);
            app.RegisterCLRFieldSetter(field, set_barrier_id_9);
            field = type.GetField("subject_id", flag);
            app.RegisterCLRFieldGetter(field, get_subject_id_10);
            app.RegisterCLRFieldSetter(field, set_subject_id_10);
            field = type.GetField("grade_id", flag);
            app.RegisterCLRFieldGetter(field, get_grade_id_11);
            app.RegisterCLRFieldSetter(field, set_grade_id_11);
            field = type.GetField("share_url", flag);
            app.RegisterCLRFieldGetter(field, get_share_url_12);
            app.RegisterCLRFieldSetter(field, set_share_url_12);
            field = type.GetField("share_img", flag);
            app.RegisterCLRFieldGetter(field, get_share_img_13);
            app.RegisterCLRFieldSetter(field, set_share_img_13);
            field = type.GetField("summary", flag);
            app.RegisterCLRFieldGetter(field, get_summary_14);
            app.RegisterCLRFieldSetter(field, set_summary_14);
            field = type.GetField("edition_id", flag);
            app.RegisterCLRFieldGetter(field, get_edition_id_15);
            app.RegisterCLRFieldSetter(field, set_edition_id_15);
        }

        /// <summary>
        /// The numeric suffix of each accessor name is the field's position in Register, from 0 for
        /// id up to 15 for edition_id, which keeps every name unique. If o is not a SubjectVO the
        /// cast throws InvalidCastException; a null o passes the cast and the field read then
        /// throws NullReferenceException.
        /// </summary>
        static object get_id_0(ref object o)
        {
            // id is an int, so its value is returned boxed as object, and the caller gets a copy
            // rather than a link to the field.
            return ((global::SubjectVO)o).id;
        }
        /// <summary>
        /// Assigning through ((SubjectVO)o) compiles only because SubjectVO is a reference type, so
        /// the write lands on the caller's object and o itself is never reassigned. (System.Int32)v
        /// is an unboxing cast: v must be a boxed int, a null v throws NullReferenceException, and
        /// a boxed long or a string throws InvalidCastException.
        /// </summary>
        static void set_id_0(ref object o, object v)
        {
            ((global::SubjectVO)o).id = (System.Int32)v;
        }
        static object get_chapters_1(ref object o)
        {
            return ((global::SubjectVO)o).chapters;
        }
        /// <summary>
        /// The string cast accepts null and stores it. Any v that is not a string throws
        /// InvalidCastException and leaves chapters unchanged.
        /// </summary>
        static void set_chapters_1(ref object o, object v)
        {
            ((global::SubjectVO)o).chapters = (System.String)v;
        }
        static object get_nodes_2(ref object o)
        {
            return ((global::SubjectVO)o).nodes;
        }
        static void set_nodes_2(ref object o, object v)
        {
            ((global::SubjectVO)o).nodes = (System.String)v;
        }
        static object get_knowledges_3(ref object o)
        {
            return ((global::SubjectVO)o).knowledges;
        }
        static void set_knowledges_3(ref object o, object v)
        {
            ((global::SubjectVO)o).knowledges = (System.String)v;
        }
        static object get_name_4(ref object o)
        {
            return ((global::SubjectVO)o).name;
        }
        static void set_name_4(ref object o, object v)
        {
            ((global::SubjectVO)o).name = (System.String)v;
        }
        static object get_level_5(ref object o)
        {
            return ((global::SubjectVO)o).level;
        }
        /// <summary>
        /// As in the other int setters, no range is checked, so any boxed int, including a negative
        /// one, is stored as given.
        /// </summary>
        static void set_level_5(ref object o, object v)
        {
            ((global::SubjectVO)o).level = (System.Int32)v;
        }
        static object get_is_buy_6(ref object o)
        {
            return ((global::SubjectVO)o).is_buy;
        }
        /// <summary>
        /// is_buy is declared as an int, not a bool, so a boxed true passed here fails the unboxing
        /// cast with InvalidCastException.
        /// </summary>
        static void set_is_buy_6(ref object o, object v)
        {
            ((global::SubjectVO)o).is_buy = (System.Int32)v;
        }
        static object get_bookID_7(ref object o)
        {
            return ((global::SubjectVO)o).bookID;
        }
        static void set_bookID_7(ref object o, object v)
        {
            ((global::SubjectVO)o).bookID = (System.Int32)v;
        }
        static object get_chapters_id_8(ref object o)
        {
            return ((global::SubjectVO)o).chapters_id;
        }
        static void set_chapters_id_8(ref object o, object v)
        {
            ((global::SubjectVO)o).chapters_id = (System.Int32)v;
        }
        static object get_barrier_id_9(ref object o)
        {
            return ((global::SubjectVO)o).barrier_id;
        }
        static void set_barrier_id_9(ref object o, object v)
        {
            ((global::SubjectVO)o).barrier_id = (System.Int32)v;
        }
        static object get_subject_id_10(ref object o)
        {
            return ((global::SubjectVO)o).subject_id;
        }
        static void set_subject_id_10(ref object o, object v)
        {
            ((global::SubjectVO)o).subject_id = (System.Int32)v;
        }
        static object get_grade_id_11(ref object o)
        {
            return ((global::SubjectVO)o).grade_id;
        }
        static void set_grade_id_11(ref object o, object v)
        {
            ((global::SubjectVO)o).grade_id = (System.Int32)v;
        }
        static object get_share_url_12(ref object o)
        {
            return ((global::SubjectVO)o).share_url;
        }
        static void set_share_url_12(ref object o, object v)
        {
            ((global::SubjectVO)o).share_url = (System.String)v;
        }
        static object get_share_img_13(ref object o)
        {
            return ((global::SubjectVO)o).share_img;
        }
        static void set_share_img_13(ref object o, object v)
        {
            ((global::SubjectVO)o).share_img = (System.String)v;
        }
        static object get_summary_14(ref object o)
        {
            return ((global::SubjectVO)o).summary;
        }
        static void set_summary_14(ref object o, object v)
        {
            ((global::SubjectVO)o).summary = (System.String)v;
        }
        /// <summary>
        /// edition_id is the last field, at index 15. A field added to SubjectVO gets no accessor
        /// until a matching GetField block and accessor pair are added to Register.
        /// </summary>
        static object get_edition_id_15(ref object o)
        {
            return ((global::SubjectVO)o).edition_id;
        }
        static void set_edition_id_15(ref object o, object v)
        {
            ((global::SubjectVO)o).edition_id = (System.Int32)v;
        }
    }
}
