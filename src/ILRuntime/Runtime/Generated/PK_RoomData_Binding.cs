/*
 * Binds fourteen fields of the host class PK_RoomData for ILRuntime scripts, each with a getter
 * and a setter delegate registered by Register. Register must run on the AppDomain before scripts
 * access these fields. Four fields are Int32: difficulty, question_count, room_id and
 * curOpenRoomType. The other ten are strings, including grade_id, subject_id and book_id. The
 * setter for each field must use the matching cast, because an Int32 setter unboxes and a String
 * setter does a reference cast. No constructor redirection is registered here.
 */
using System;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    unsafe class PK_RoomData_Binding
    {
        /// <summary>
        /// Registration order matches the numeric suffixes of the delegates, from 0 for difficulty
        /// to 13 for book_id.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            // The Type is looked up once and reused for all fourteen GetField calls.
            Type type = typeof(global::PK_RoomData);
            FieldInfo field;
            // GetField uses DeclaredOnly, so each name must be a public field declared on
            // PK_RoomData itself or the lookup yields null.
            app.RegisterCLRFieldGetter(field = type.GetField("difficulty", flag), get_difficulty_0);
            app.RegisterCLRFieldSetter(field, set_difficulty_0);
            app.RegisterCLRFieldGetter(field = type.GetField("room_type", flag), get_room_type_1);
            app.RegisterCLRFieldSetter(field, set_room_type_1);
            app.RegisterCLRFieldGetter(field = type.GetField("question_count", flag), get_question_count_2);
            app.RegisterCLRFieldSetter(field, set_question_count_2);
            app.RegisterCLRFieldGetter(field = type.GetField("room_id", flag), get_room_id_3);
            app.RegisterCLRFieldSetter(field, set_room_id_3);
            app.RegisterCLRFieldGetter(field = type.GetField("curOpenRoomType", flag), get_curOpenRoomType_4);
            app.RegisterCLRFieldSetter(field, set_curOpenRoomType_4);
            app.RegisterCLRFieldGetter(field = type.GetField("book_name", flag), get_book_name_5);
            app.RegisterCLRFieldSetter(field, set_book_name_5);
            app.RegisterCLRFieldGetter(field = type.GetField("share_url", flag), get_share_url_6);
            app.RegisterCLRFieldSetter(field, set_share_url_6);
            app.RegisterCLRFieldGetter(field = type.GetField("share_img", flag), get_share_img_7);
            app.RegisterCLRFieldSetter(field, set_share_img_7);
            app.RegisterCLRFieldGetter(field = type.GetField("share_title", flag), get_share_title_8);
            app.RegisterCLRFieldSetter(field, set_share_title_8);
            app.RegisterCLRFieldGetter(field = type.GetField("share_content", flag), get_share_content_9);
            app.RegisterCLRFieldSetter(field, set_share_content_9);
            app.RegisterCLRFieldGetter(field = type.GetField("grade_id", flag), get_grade_id_10);
            app.RegisterCLRFieldSetter(field, set_grade_id_10);
            app.RegisterCLRFieldGetter(field = type.GetField("chapter_ids", flag), get_chapter_ids_11);
            app.RegisterCLRFieldSetter(field, set_chapter_ids_11);
            app.RegisterCLRFieldGetter(field = type.GetField("subject_id", flag), get_subject_id_12);
            app.RegisterCLRFieldSetter(field, set_subject_id_12);
            app.RegisterCLRFieldGetter(field = type.GetField("book_id", flag), get_book_id_13);
            app.RegisterCLRFieldSetter(field, set_book_id_13);

        }


        /// <summary>
        /// difficulty is Int32, so the getter returns a boxed copy of it.
        /// </summary>
        static object get_difficulty_0(ref object o)
        {
            return ((global::PK_RoomData)o).difficulty;
        }
        static void set_difficulty_0(ref object o, object v)
        {
            ((global::PK_RoomData)o).difficulty = (Int32)v;
        }
        static object get_room_type_1(ref object o)
        {
            return ((global::PK_RoomData)o).room_type;
        }
        /// <summary>
        /// room_type is a String, so unlike difficulty before it, the setter takes null or a
        /// string, and a boxed int throws InvalidCastException.
        /// </summary>
        static void set_room_type_1(ref object o, object v)
        {
            ((global::PK_RoomData)o).room_type = (System.String)v;
        }
        static object get_question_count_2(ref object o)
        {
            return ((global::PK_RoomData)o).question_count;
        }
        static void set_question_count_2(ref object o, object v)
        {
            ((global::PK_RoomData)o).question_count = (Int32)v;
        }
        static object get_room_id_3(ref object o)
        {
            return ((global::PK_RoomData)o).room_id;
        }
        /// <summary>
        /// room_id is Int32: a boxed 1001 stores 1001, a boxed 1001L throws InvalidCastException,
        /// and a null v throws NullReferenceException.
        /// </summary>
        static void set_room_id_3(ref object o, object v)
        {
            ((global::PK_RoomData)o).room_id = (Int32)v;
        }
        static object get_curOpenRoomType_4(ref object o)
        {
            return ((global::PK_RoomData)o).curOpenRoomType;
        }
        /// <summary>
        /// curOpenRoomType is held as Int32 and follows the same exact-unboxing rule as room_id.
        /// </summary>
        static void set_curOpenRoomType_4(ref object o, object v)
        {
            ((global::PK_RoomData)o).curOpenRoomType = (Int32)v;
        }
        static object get_book_name_5(ref object o)
        {
            return ((global::PK_RoomData)o).book_name;
        }
        static void set_book_name_5(ref object o, object v)
        {
            ((global::PK_RoomData)o).book_name = (System.String)v;
        }
        static object get_share_url_6(ref object o)
        {
            return ((global::PK_RoomData)o).share_url;
        }
        static void set_share_url_6(ref object o, object v)
        {
            ((global::PK_RoomData)o).share_url = (System.String)v;
        }
        static object get_share_img_7(ref object o)
        {
            return ((global::PK_RoomData)o).share_img;
        }
        static void set_share_img_7(ref object o, object v)
        {
            ((global::PK_RoomData)o).share_img = (System.String)v;
        }
        static object get_share_title_8(ref object o)
        {
            return ((global::PK_RoomData)o).share_title;
        }
        static void set_share_title_8(ref object o, object v)
        {
            ((global::PK_RoomData)o).share_title = (System.String)v;
        }
        static object get_share_content_9(ref object o)
        {
            return ((global::PK_RoomData)o).share_content;
        }
        static void set_share_content_9(ref object o, object v)
        {
            ((global::PK_RoomData)o).share_content = (System.String)v;
        }
        static object get_grade_id_10(ref object o)
        {
            return ((global::PK_RoomData)o).grade_id;
        }
        /// <summary>
        /// grade_id is declared as a String, so a script must pass text here; a numeric value fails
        /// the cast.
        /// </summary>
        static void set_grade_id_10(ref object o, object v)
        {
            ((global::PK_RoomData)o).grade_id = (System.String)v;
        }
        static object get_chapter_ids_11(ref object o)
        {
            return ((global::PK_RoomData)o).chapter_ids;
        }
        /// <summary>
        /// chapter_ids is stored as one String, so the setter keeps whatever reference it is given
        /// without splitting or checking it.
        /// </summary>
        static void set_chapter_ids_11(ref object o, object v)
        {
            ((global::PK_RoomData)o).chapter_ids = (System.String)v;
        }
        static object get_subject_id_12(ref object o)
        {
            return ((global::PK_RoomData)o).subject_id;
        }
        static void set_subject_id_12(ref object o, object v)
        {
            ((global::PK_RoomData)o).subject_id = (System.String)v;
        }
        static object get_book_id_13(ref object o)
        {
            return ((global::PK_RoomData)o).book_id;
        }
        /// <summary>
        /// book_id is a String like grade_id and subject_id, so a null v clears the field rather
        /// than throwing.
        /// </summary>
        static void set_book_id_13(ref object o, object v)
        {
            ((global::PK_RoomData)o).book_id = (System.String)v;
        }



    }
}
