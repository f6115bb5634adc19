/*
 * Lets the ILRuntime interpreter call members of host (CLR) types directly instead of going
 * through reflection on each call. Each binding class has a static Register that finds one method
 * or field on a single closed type, by name and exact parameter list. For a method it registers a
 * redirection delegate that works on the interpreter's StackObject slots; for a field it registers
 * a getter and setter pair. A redirection reads its arguments from the slots below __esp, with the
 * last argument at __esp - 1 and the instance lowest, and frees object slots once read. It then
 * calls the real member and leaves any result in the lowest argument slot, which becomes the new
 * stack top. Register has to run on the AppDomain before the interpreted calls it is meant to
 * serve.
 */
using System;
using System.Collections.Generic;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Mono.Cecil;
using ILRuntime.Mono.Cecil.Cil;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    /// <summary>
    /// Binds the static Instance getter of Singleton_My&lt;ConfigerManager&gt;. The next four
    /// classes have the same shape and differ only in the type argument.
    /// </summary>
    unsafe class Singleton_My_1_ConfigerManager_Binding
    {
        /// <summary>
        /// Looks up the accessor get_Instance, which is the compiled name of the Instance
        /// property's getter, and registers get_Instance_0 to run in its place.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // Searches public static and instance members. DeclaredOnly limits the search to
            // members declared on this closed type itself, so an accessor inherited from a base
            // class would not be found.
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::Singleton_My<ConfigerManager>);
            args = new Type[]{};
            // The empty args array selects the parameterless method. GetMethod matches parameter
            // types exactly, so if the host signature changes this lookup returns null.
            method = type.GetMethod("get_Instance", flag, null, args, null);
            // Keys the redirection on this MethodBase, so the interpreter calls get_Instance_0
            // when interpreted code calls this accessor on this closed type.
            app.RegisterCLRMethodRedirection(method, get_Instance_0);

        }


        /// <summary>
        /// Runs in place of the real getter. It takes no arguments and returns one object, so the
        /// stack grows by exactly one slot.
        /// </summary>
        static StackObject* get_Instance_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Nothing is popped because there are no arguments: Minus(__esp, 0) is __esp itself,
            // so the result goes into the first free slot. A method with n arguments passes n here
            // instead, which gives the slot of its first argument.
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);


            // Reads the static property directly, so there is no instance slot to read or free.
            var result_of_this_method = global::Singleton_My<ConfigerManager>.Instance;
            object obj_result_of_this_method = result_of_this_method;
            // A CrossBindingAdaptorType is the host-side wrapper around an object whose class is
            // written in interpreted code.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                // Pushes the wrapped ILInstance, so interpreted code gets back its own object
                // rather than the host-side wrapper.
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            // PushObject writes the value at __ret, using __mStack to hold object references, and
            // returns the slot just past it as the new stack top. A null Instance is pushed as it
            // is; nothing here checks for it.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }



    }

    /// <summary>
    /// Same getter binding as for ConfigerManager, here for Singleton_My&lt;ILRuntimeManager&gt;.
    /// </summary>
    unsafe class Singleton_My_1_ILRuntimeManager_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::Singleton_My<ILRuntimeManager>);
            args = new Type[]{};
            method = type.GetMethod("get_Instance", flag, null, args, null);
            // Each closed generic type has its own MethodBase, so each type argument needs its own
            // registration. The ConfigerManager registration does not cover this type.
            app.RegisterCLRMethodRedirection(method, get_Instance_0);

        }


        static StackObject* get_Instance_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);


            var result_of_this_method = global::Singleton_My<ILRuntimeManager>.Instance;
            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }



    }

    /// <summary>
    /// Same getter binding, for Singleton_My&lt;ObjectManager&gt;.
    /// </summary>
    unsafe class Singleton_My_1_ObjectManager_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::Singleton_My<ObjectManager>);
            args = new Type[]{};
            method = type.GetMethod("get_Instance", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Instance_0);

        }


        static StackObject* get_Instance_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);


            var result_of_this_method = global::Singleton_My<ObjectManager>.Instance;
            object obj_result_of_this_method = result_of_this_method;
            // An adaptor-wrapped instance is pushed as its ILInstance, as in the other singleton
            // getters.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }



    }

    /// <summary>
    /// Same getter binding, for Singleton_My&lt;ResourceManager&gt;.
    /// </summary>
    unsafe class Singleton_My_1_ResourceManager_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::Singleton_My<ResourceManager>);
            args = new Type[]{};
            method = type.GetMethod("get_Instance", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Instance_0);

        }


        static StackObject* get_Instance_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);


            var result_of_this_method = global::Singleton_My<ResourceManager>.Instance;
            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }



    }

    /// <summary>
    /// Same getter binding, for Singleton_My&lt;UIManager&gt;. This is the last of the singleton
    /// getters.
    /// </summary>
    unsafe class Singleton_My_1_UIManager_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::Singleton_My<UIManager>);
            args = new Type[]{};
            method = type.GetMethod("get_Instance", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Instance_0);

        }


        static StackObject* get_Instance_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);


            var result_of_this_method = global::Singleton_My<UIManager>.Instance;
            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }



    }

    /// <summary>
    /// Lets the interpreter read and write the data field of
    /// SocketBackObject&lt;PK_ManMachineInfo&gt; through delegates instead of FieldInfo.GetValue
    /// and SetValue. The classes after it repeat this for other type arguments.
    /// </summary>
    unsafe class SocketBackObject_1_PK_ManMachineInfo_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public;

            FieldInfo field;
            Type[] args;
            Type type = typeof(global::SocketBackObject<PK_ManMachineInfo>);
            // GetField takes the field name as a string, so renaming the field on the host type
            // makes this lookup fail. The getter and setter are both registered against the same
            // FieldInfo.
            field = type.GetField("data", flag);
            app.RegisterCLRFieldGetter(field, get_data_0);
            app.RegisterCLRFieldSetter(field, set_data_0);

        }



        /// <summary>
        /// The target arrives typed as object. The cast throws InvalidCastException if o is any
        /// other type, and a null o throws NullReferenceException when the field is read.
        /// </summary>
        static object get_data_0(ref object o)
        {
            return ((global::SocketBackObject<PK_ManMachineInfo>)o).data;
        }

        /// <summary>
        /// v must already be of the field's type, because a cast from object performs no
        /// conversion.
        /// </summary>
        static void set_data_0(ref object o, object v)
        {
            ((global::SocketBackObject<PK_ManMachineInfo>)o).data = (PK_ManMachineInfo)v;
        }


    }

    /// <summary>
    /// Same data-field binding, for SocketBackObject&lt;PK_NewExitUserInfo&gt;.
    /// </summary>
    unsafe class SocketBackObject_1_PK_NewExitUserInfo_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public;

            FieldInfo field;
            Type[] args;
            Type type = typeof(global::SocketBackObject<PK_NewExitUserInfo>);
            // Each closed SocketBackObject type has its own FieldInfo, so data is registered once
            // for each type argument.
            field = type.GetField("data", flag);
            app.RegisterCLRFieldGetter(field, get_data_0);
            app.RegisterCLRFieldSetter(field, set_data_0);

        }



        static object get_data_0(ref object o)
        {
            return ((global::SocketBackObject<PK_NewExitUserInfo>)o).data;
        }

        static void set_data_0(ref object o, object v)
        {
            ((global::SocketBackObject<PK_NewExitUserInfo>)o).data = (PK_NewExitUserInfo)v;
        }


    }

    /// <summary>
    /// Same data-field binding, for SocketBackObject&lt;PK_NewPushUserData&gt;.
    /// </summary>
    unsafe class SocketBackObject_1_PK_NewPushUserData_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public;

            FieldInfo field;
            Type[] args;
            Type type = typeof(global::SocketBackObject<PK_NewPushUserData>);
            field = type.GetField("data", flag);
            app.RegisterCLRFieldGetter(field, get_data_0);
            app.RegisterCLRFieldSetter(field, set_data_0);

        }



        static object get_data_0(ref object o)
        {
            return ((global::SocketBackObject<PK_NewPushUserData>)o).data;
        }

        static void set_data_0(ref object o, object v)
        {
            ((global::SocketBackObject<PK_NewPushUserData>)o).data = (PK_NewPushUserData)v;
        }


    }

    /// <summary>
    /// Same data-field binding, for SocketBackObject&lt;PK_RoomData&gt;.
    /// </summary>
    unsafe class SocketBackObject_1_PK_RoomData_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public;

            FieldInfo field;
            Type[] args;
            Type type = typeof(global::SocketBackObject<PK_RoomData>);
            field = type.GetField("data", flag);
            app.RegisterCLRFieldGetter(field, get_data_0);
            app.RegisterCLRFieldSetter(field, set_data_0);

        }



        static object get_data_0(ref object o)
        {
            return ((global::SocketBackObject<PK_RoomData>)o).data;
        }

        static void set_data_0(ref object o, object v)
        {
            ((global::SocketBackObject<PK_RoomData>)o).data = (PK_RoomData)v;
        }


    }

    /// <summary>
    /// Same data-field binding, for SocketBackObject&lt;PKTopicVO&gt;.
    /// </summary>
    unsafe class SocketBackObject_1_PKTopicVO_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public;

            FieldInfo field;
            Type[] args;
            Type type = typeof(global::SocketBackObject<PKTopicVO>);
            field = type.GetField("data", flag);
            app.RegisterCLRFieldGetter(field, get_data_0);
            app.RegisterCLRFieldSetter(field, set_data_0);

        }



        static object get_data_0(ref object o)
        {
            return ((global::SocketBackObject<PKTopicVO>)o).data;
        }

        static void set_data_0(ref object o, object v)
        {
            ((global::SocketBackObject<PKTopicVO>)o).data = (PKTopicVO)v;
        }


    }

    /// <summary>
    /// For the string type argument this class binds active, code and message rather than data.
    /// Each field gets its own getter and setter pair, and the suffix numbers follow the order of
    /// registration.
    /// </summary>
    unsafe class SocketBackObject_1_String_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public;

            FieldInfo field;
            Type[] args;
            Type type = typeof(global::SocketBackObject<System.String>);
            // The field variable is reused for every lookup, so each getter and setter pair is
            // registered before the next GetField overwrites it.
            field = type.GetField("active", flag);
            app.RegisterCLRFieldGetter(field, get_active_0);
            app.RegisterCLRFieldSetter(field, set_active_0);
            field = type.GetField("code", flag);
            app.RegisterCLRFieldGetter(field, get_code_1);
            app.RegisterCLRFieldSetter(field, set_code_1);
            field = type.GetField("message", flag);
            app.RegisterCLRFieldGetter(field, get_message_2);
            app.RegisterCLRFieldSetter(field, set_message_2);

        }



        static object get_active_0(ref object o)
        {
            return ((global::SocketBackObject<System.String>)o).active;
        }

        /// <summary>
        /// Casts v to string, so any other type, such as a boxed bool, throws InvalidCastException.
        /// </summary>
        static void set_active_0(ref object o, object v)
        {
            ((global::SocketBackObject<System.String>)o).active = (System.String)v;
        }

        /// <summary>
        /// code is an Int32, so the getter hands it back boxed.
        /// </summary>
        static object get_code_1(ref object o)
        {
            return ((global::SocketBackObject<System.String>)o).code;
        }

        /// <summary>
        /// Unboxing needs a boxed Int32 exactly. A boxed long or short throws InvalidCastException,
        /// and a null v throws NullReferenceException.
        /// </summary>
        static void set_code_1(ref object o, object v)
        {
            ((global::SocketBackObject<System.String>)o).code = (System.Int32)v;
        }

        static object get_message_2(ref object o)
        {
            return ((global::SocketBackObject<System.String>)o).message;
        }

        static void set_message_2(ref object o, object v)
        {
            ((global::SocketBackObject<System.String>)o).message = (System.String)v;
        }


    }

    /// <summary>
    /// Same data-field binding, for SocketBackObject&lt;SubmitCheckBackVO&gt;.
    /// </summary>
    unsafe class SocketBackObject_1_SubmitCheckBackVO_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public;

            FieldInfo field;
            Type[] args;
            Type type = typeof(global::SocketBackObject<SubmitCheckBackVO>);
            field = type.GetField("data", flag);
            app.RegisterCLRFieldGetter(field, get_data_0);
            app.RegisterCLRFieldSetter(field, set_data_0);

        }



        static object get_data_0(ref object o)
        {
            return ((global::SocketBackObject<SubmitCheckBackVO>)o).data;
        }

        static void set_data_0(ref object o, object v)
        {
            ((global::SocketBackObject<SubmitCheckBackVO>)o).data = (SubmitCheckBackVO)v;
        }


    }

    /// <summary>
    /// SocketBackObject_List&lt;T&gt; holds data as a List&lt;T&gt;. The setter stores the list
    /// reference it is given without copying it, so later changes made through either side are seen
    /// by both.
    /// </summary>
    unsafe class SocketBackObject_List_1_PK_NewPushUserData_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public;

            FieldInfo field;
            Type[] args;
            Type type = typeof(global::SocketBackObject_List<PK_NewPushUserData>);
            field = type.GetField("data", flag);
            app.RegisterCLRFieldGetter(field, get_data_0);
            app.RegisterCLRFieldSetter(field, set_data_0);

        }



        static object get_data_0(ref object o)
        {
            return ((global::SocketBackObject_List<PK_NewPushUserData>)o).data;
        }

        /// <summary>
        /// List&lt;T&gt; is invariant, so a list with another element type, such as
        /// List&lt;object&gt;, fails this cast with InvalidCastException.
        /// </summary>
        static void set_data_0(ref object o, object v)
        {
            ((global::SocketBackObject_List<PK_NewPushUserData>)o).data = (System.Collections.Generic.List<PK_NewPushUserData>)v;
        }


    }

    /// <summary>
    /// Same list-field binding, for SocketBackObject_List&lt;PKEndBackVO&gt;.
    /// </summary>
    unsafe class SocketBackObject_List_1_PKEndBackVO_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public;

            FieldInfo field;
            Type[] args;
            Type type = typeof(global::SocketBackObject_List<PKEndBackVO>);
            field = type.GetField("data", flag);
            app.RegisterCLRFieldGetter(field, get_data_0);
            app.RegisterCLRFieldSetter(field, set_data_0);

        }



        static object get_data_0(ref object o)
        {
            return ((global::SocketBackObject_List<PKEndBackVO>)o).data;
        }

        static void set_data_0(ref object o, object v)
        {
            ((global::SocketBackObject_List<PKEndBackVO>)o).data = (System.Collections.Generic.List<PKEndBackVO>)v;
        }


    }

    /// <summary>
    /// Same list-field binding, for SocketBackObject_List&lt;PKTopicVO&gt;.
    /// </summary>
    unsafe class SocketBackObject_List_1_PKTopicVO_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public;

            FieldInfo field;
            Type[] args;
            Type type = typeof(global::SocketBackObject_List<PKTopicVO>);
            field = type.GetField("data", flag);
            app.RegisterCLRFieldGetter(field, get_data_0);
            app.RegisterCLRFieldSetter(field, set_data_0);

        }



        static object get_data_0(ref object o)
        {
            return ((global::SocketBackObject_List<PKTopicVO>)o).data;
        }

        static void set_data_0(ref object o, object v)
        {
            ((global::SocketBackObject_List<PKTopicVO>)o).data = (System.Collections.Generic.List<PKTopicVO>)v;
        }


    }

    /// <summary>
    /// Binds the static GetSoundManagement property of SoundController, using the same no-argument
    /// getter pattern as the singleton bindings.
    /// </summary>
    unsafe class SoundController_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::SoundController);
            args = new Type[]{};
            // get_GetSoundManagement is the compiled accessor name of the GetSoundManagement
            // property.
            method = type.GetMethod("get_GetSoundManagement", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_GetSoundManagement_0);

        }


        static StackObject* get_GetSoundManagement_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // There are no arguments, so the result goes into the slot at __esp.
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);


            var result_of_this_method = global::SoundController.GetSoundManagement;
            object obj_result_of_this_method = result_of_this_method;
            // As in the singleton getters, an object whose class is written in interpreted code is
            // pushed as its ILInstance.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }



    }

    unsafe partial class SoundManagement_Binding
    {
        /// <summary>
        /// Registers PlaySound and StopPlay by their exact parameter lists. The args array is
        /// replaced before each lookup, so each GetMethod call sees only the types of its own
        /// method.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::SoundManagement);
            // The order SoundType, Boolean, Single has to match the declaration. It also fixes the
            // slot layout that PlaySound_0 reads, with volume at __esp - 1.
            args = new Type[]{typeof(global::SoundType), typeof(System.Boolean), typeof(System.Single)};
            method = type.GetMethod("PlaySound", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, PlaySound_0);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("StopPlay", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, StopPlay_1);

        }


        /// <summary>
        /// An instance method with one int argument and no result, so it takes two slots and pushes
        /// none.
        /// </summary>
        static StackObject* StopPlay_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // __ret points at the instance slot, and returning it unchanged pops both slots. For
            // example, with __esp at slot 10, index sits at 9 and the instance at 8, and the stack
            // top becomes 8.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // An int is stored inline in Value, so this slot needs no object lookup and no Free.
            System.Int32 @index = ptr_of_this_method->Value;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // The instance is an object reference held through __mStack. ToObject fetches it, and
            // Free releases the slot once it has been read. A null instance makes the StopPlay
            // call below throw NullReferenceException.
            global::SoundManagement instance_of_this_method = (global::SoundManagement)typeof(global::SoundManagement).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.StopPlay(@index);

            return __ret;
        }

        static StackObject* PlaySound_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Four slots: the instance, type, loop and volume. The id it returns is pushed over
            // the instance slot.
            StackObject* __ret = ILIntepreter.Minus(__esp, 4);

            // The arguments are read from the top down, so the last parameter comes first.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // A float sits inline in the slot: its bits are in Value.
            System.Single @volume = *(float*)&ptr_of_this_method->Value;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // Only a stored 1 reads as true. A stored 0, or any other value, reads as false.
            System.Boolean @loop = ptr_of_this_method->Value == 1;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            // Unlike the inline int and float arguments, the enum argument is fetched through
            // ToObject and CheckCLRTypes before the cast, and its slot is then freed.
            global::SoundType @type = (global::SoundType)typeof(global::SoundType).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 4);
            // The instance is read last because it sits lowest, in the slot that __ret also points
            // to.
            global::SoundManagement instance_of_this_method = (global::SoundManagement)typeof(global::SoundManagement).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.PlaySound(@type, @loop, @volume);

            // The integer result overwrites the instance slot, tagged as Integer. Returning __ret
            // + 1 keeps only that slot, so four slots go in and one comes out. For example, with
            // __esp at 20 the instance was at 16 and the new top is 17.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }



    }

    /// <summary>
    /// Binds the student_name and icon_url fields of StudentVO, each with its own getter and setter
    /// pair.
    /// </summary>
    unsafe class StudentVO_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public;

            FieldInfo field;
            Type[] args;
            Type type = typeof(global::StudentVO);
            field = type.GetField("student_name", flag);
            app.RegisterCLRFieldGetter(field, get_student_name_0);
            app.RegisterCLRFieldSetter(field, set_student_name_0);
            // Registration order sets the numeric suffix, so icon_url's delegates end in _1.
            field = type.GetField("icon_url", flag);
            app.RegisterCLRFieldGetter(field, get_icon_url_1);
            app.RegisterCLRFieldSetter(field, set_icon_url_1);

        }



        static object get_student_name_0(ref object o)
        {
            return ((global::StudentVO)o).student_name;
        }

        /// <summary>
        /// Casting null to string gives null, so the field can be cleared. Any value that is not a
        /// string throws InvalidCastException.
        /// </summary>
        static void set_student_name_0(ref object o, object v)
        {
            ((global::StudentVO)o).student_name = (System.String)v;
        }

        static object get_icon_url_1(ref object o)
        {
            return ((global::StudentVO)o).icon_url;
        }

        static void set_icon_url_1(ref object o, object v)
        {
            ((global::StudentVO)o).icon_url = (System.String)v;
        }


    }

    /// <summary>
    /// Binds one instance method and one field of subjectItem in a single Register. The redirection
    /// and the field accessors are registered independently.
    /// </summary>
    unsafe class subjectItem_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(global::subjectItem);
            // The callback parameter has to be exactly Action<object, object>. A delegate type
            // with other generic arguments is a different type and would not match.
            args = new Type[]{typeof(global::SubjectVO), typeof(System.Action<System.Object, System.Object>)};
            method = type.GetMethod("InitCurrentItem", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, InitCurrentItem_0);

            field = type.GetField("subjectVO", flag);
            app.RegisterCLRFieldGetter(field, get_subjectVO_0);
            app.RegisterCLRFieldSetter(field, set_subjectVO_0);


        }


        /// <summary>
        /// Takes three slots (the instance, the SubjectVO and the callback) and returns nothing, so
        /// it pushes no result.
        /// </summary>
        static StackObject* InitCurrentItem_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The callback is at the top because it is the last parameter. CheckCLRTypes runs on
            // the fetched object before it is cast to Action<object, object>.
            System.Action<System.Object, System.Object> @onSelectCallback = (System.Action<System.Object, System.Object>)typeof(System.Action<System.Object, System.Object>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::SubjectVO @subjectVO = (global::SubjectVO)typeof(global::SubjectVO).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Each object slot is freed right after it is read, so no slot still holds a reference
            // once all the arguments are in locals.
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            global::subjectItem instance_of_this_method = (global::subjectItem)typeof(global::subjectItem).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // A null instance makes the call below throw NullReferenceException.
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.InitCurrentItem(@subjectVO, @onSelectCallback);

            // Returning __ret, which is the instance slot, drops all three slots.
            return __ret;
        }

        static object get_subjectVO_0(ref object o)
        {
            return ((global::subjectItem)o).subjectVO;
        }

        /// <summary>
        /// The cast needs a SubjectVO or null. Any other type throws InvalidCastException.
        /// </summary>
        static void set_subjectVO_0(ref object o, object v)
        {
            ((global::subjectItem)o).subjectVO = (global::SubjectVO)v;
        }


    }

    /// <summary>
    /// Binds the two Int32 fields of SubjectLevel. The getters return them boxed.
    /// </summary>
    unsafe class SubjectLevel_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public;

            FieldInfo field;
            Type[] args;
            Type type = typeof(global::SubjectLevel);
            field = type.GetField("level", flag);
            app.RegisterCLRFieldGetter(field, get_level_0);
            app.RegisterCLRFieldSetter(field, set_level_0);
            field = type.GetField("subject_id", flag);
            app.RegisterCLRFieldGetter(field, get_subject_id_1);
            app.RegisterCLRFieldSetter(field, set_subject_id_1);

        }



        static object get_level_0(ref object o)
        {
            return ((global::SubjectLevel)o).level;
        }

        /// <summary>
        /// Unboxing needs a boxed Int32 exactly. A null v or a boxed value of another numeric type
        /// throws.
        /// </summary>
        static void set_level_0(ref object o, object v)
        {
            ((global::SubjectLevel)o).level = (System.Int32)v;
        }

        static object get_subject_id_1(ref object o)
        {
            return ((global::SubjectLevel)o).subject_id;
        }

        static void set_subject_id_1(ref object o, object v)
        {
            ((global::SubjectLevel)o).subject_id = (System.Int32)v;
        }


    }

    /// <summary>
    /// Binds SubjectTaskVO's Int32 subject_id and its List&lt;MyHomeworkVO&gt; list field.
    /// </summary>
    unsafe class SubjectTaskVO_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public;

            FieldInfo field;
            Type[] args;
            Type type = typeof(global::SubjectTaskVO);
            field = type.GetField("subject_id", flag);
            app.RegisterCLRFieldGetter(field, get_subject_id_0);
            app.RegisterCLRFieldSetter(field, set_subject_id_0);
            field = type.GetField("list", flag);
            app.RegisterCLRFieldGetter(field, get_list_1);
            app.RegisterCLRFieldSetter(field, set_list_1);

        }



        static object get_subject_id_0(ref object o)
        {
            return ((global::SubjectTaskVO)o).subject_id;
        }

        /// <summary>
        /// Only a boxed Int32 unboxes here. A boxed long, for example, throws InvalidCastException.
        /// </summary>
        static void set_subject_id_0(ref object o, object v)
        {
            ((global::SubjectTaskVO)o).subject_id = (System.Int32)v;
        }

        static object get_list_1(ref object o)
        {
            return ((global::SubjectTaskVO)o).list;
        }

        /// <summary>
        /// The list reference is stored as given, with no copy. A null v clears the field, while a
        /// list with another element type throws InvalidCastException.
        /// </summary>
        static void set_list_1(ref object o, object v)
        {
            ((global::SubjectTaskVO)o).list = (System.Collections.Generic.List<global::MyHomeworkVO>)v;
        }


    }
}
