// Stand-in for ILRuntime (ILRuntime.Runtime.Enviorment): only the members the generated bindings call.
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Enviorment
{
    /// <summary>
    /// Holds what the bindings register (redirections, field accessors, instance factories) and
    /// the domain's types, and lets a host call CLR members the way a script would.
    /// Members are keyed as seen from their declaring type, so a lookup through a derived type
    /// finds what was registered through the base type.
    /// </summary>
    public unsafe class AppDomain
    {
        readonly Dictionary<MethodBase, CLRRedirectionDelegate> redirectMap = new Dictionary<MethodBase, CLRRedirectionDelegate>();
        readonly Dictionary<FieldInfo, CLRFieldGetterDelegate> fieldGetterMap = new Dictionary<FieldInfo, CLRFieldGetterDelegate>();
        readonly Dictionary<FieldInfo, CLRFieldSetterDelegate> fieldSetterMap = new Dictionary<FieldInfo, CLRFieldSetterDelegate>();
        readonly Dictionary<Type, CLRCreateDefaultInstanceDelegate> createDefaultInstanceMap =
            new Dictionary<Type, CLRCreateDefaultInstanceDelegate>();
        readonly Dictionary<Type, CLRCreateArrayInstanceDelegate> createArrayInstanceMap = new Dictionary<Type, CLRCreateArrayInstanceDelegate>();
        readonly Dictionary<Type, IType> typeMap = new Dictionary<Type, IType>();
        readonly List<IType> typesByHash = new List<IType>();

        /// <summary>
        /// The first registration for a member wins; a null mi (member not found) is ignored.
        /// </summary>
        public void RegisterCLRMethodRedirection(MethodBase mi, CLRRedirectionDelegate func)
        {
            if (mi == null)
            {
                return;
            }
            mi = Canonical(mi);
            if (!redirectMap.ContainsKey(mi))
            {
                redirectMap[mi] = func;
            }
        }

        /// <summary>
        /// The first registration wins; a null f throws ArgumentNullException, as in ILRuntime.
        /// </summary>
        public void RegisterCLRFieldGetter(FieldInfo f, CLRFieldGetterDelegate getter)
        {
            f = Canonical(f);
            if (!fieldGetterMap.ContainsKey(f))
            {
                fieldGetterMap[f] = getter;
            }
        }

        /// <summary>
        /// The first registration wins; a null f throws ArgumentNullException, as in ILRuntime.
        /// </summary>
        public void RegisterCLRFieldSetter(FieldInfo f, CLRFieldSetterDelegate setter)
        {
            f = Canonical(f);
            if (!fieldSetterMap.ContainsKey(f))
            {
                fieldSetterMap[f] = setter;
            }
        }

        public void RegisterCLRCreateDefaultInstance(Type t, CLRCreateDefaultInstanceDelegate createDefaultInstance)
        {
            if (!createDefaultInstanceMap.ContainsKey(t))
            {
                createDefaultInstanceMap[t] = createDefaultInstance;
            }
        }

        public void RegisterCLRCreateArrayInstance(Type t, CLRCreateArrayInstanceDelegate createArray)
        {
            if (!createArrayInstanceMap.ContainsKey(t))
            {
                createArrayInstanceMap[t] = createArray;
            }
        }

        /// <summary>
        /// Returns the CLRType for t, creating it (with the next free hash) on first use.
        /// </summary>
        public IType GetType(Type t)
        {
            IType type;
            if (!typeMap.TryGetValue(t, out type))
            {
                type = new CLRType(t, this, typesByHash.Count);
                typeMap[t] = type;
                typesByHash.Add(type);
            }
            return type;
        }

        /// <summary>
        /// Returns the type whose GetHashCode() is hash, or null.
        /// </summary>
        public IType GetType(int hash)
        {
            return hash >= 0 && hash < typesByHash.Count ? typesByHash[hash] : null;
        }

        /// <summary>Calls a method or constructor through its registered redirection as a script would;
        /// (false, null) when none is registered or a parameter is by-ref.</summary>
        public (bool Invoked, object Result) TryInvokeRedirection(MethodBase method, object instance, object[] args)
        {
            if (method == null)
            {
                throw new ArgumentNullException(nameof(method));
            }
            CLRRedirectionDelegate redirection;
            if (!redirectMap.TryGetValue(Canonical(method), out redirection))
            {
                return (false, null);
            }
            ParameterInfo[] parameters = method.GetParameters();
            if (args == null)
            {
                args = Array.Empty<object>();
            }
            if (args.Length != parameters.Length)
            {
                throw new TargetParameterCountException(
                    method.DeclaringType + "." + method.Name + " takes " + parameters.Length + " arguments, not " + args.Length + ".");
            }
            foreach (ParameterInfo parameter in parameters)
            {
                if (parameter.ParameterType.IsByRef)
                {
                    return (false, null);
                }
            }

            bool isConstructor = method is ConstructorInfo;
            bool hasThis = !method.IsStatic && !isConstructor;
            ILIntepreter intp = new ILIntepreter(this);
            IList<object> mStack = intp.ManagedStack;
            // One slot per pushed value, plus one for a result pushed by a call that pops nothing.
            StackObject[] slots = new StackObject[(hasThis ? 1 : 0) + args.Length + 1];
            fixed (StackObject* stackBase = slots)
            {
                StackObject* esp = stackBase;
                if (hasThis)
                {
                    esp = ILIntepreter.PushObject(esp, mStack, instance);
                }
                for (int i = 0; i < args.Length; i++)
                {
                    esp = PushArgument(esp, mStack, parameters[i].ParameterType, args[i]);
                }
                StackObject* ret = redirection(intp, esp, mStack, new CLRMethod(), isConstructor);
                if (ret == stackBase)
                {
                    return (true, null);
                }
                if (ret != stackBase + 1)
                {
                    throw new InvalidOperationException("The redirection for " + method.DeclaringType + "." + method.Name
                        + " returned a stack pointer " + (ret - stackBase) + " slots from the base; expected 0 or 1.");
                }
                Type resultType = isConstructor ? method.DeclaringType : ((MethodInfo)method).ReturnType;
                return (true, resultType.CheckCLRTypes(StackObject.ToObject(stackBase, this, mStack)));
            }
        }

        /// <summary>Reads a field through its registered getter; (false, null) when none is registered.</summary>
        public (bool Found, object Value) TryGetFieldValue(FieldInfo field, object target)
        {
            CLRFieldGetterDelegate getter = GetFieldGetter(field);
            if (getter == null)
            {
                return (false, null);
            }
            return (true, getter(ref target));
        }

        /// <summary>Writes a field through its registered setter (target by ref, so a boxed struct sees the write);
        /// false when none is registered.</summary>
        public bool TrySetFieldValue(FieldInfo field, ref object target, object value)
        {
            CLRFieldSetterDelegate setter = GetFieldSetter(field);
            if (setter == null)
            {
                return false;
            }
            setter(ref target, field.FieldType.CheckCLRTypes(value));
            return true;
        }

        /// <summary>Creates a default instance of t through its registered factory; (false, null) when none is registered.</summary>
        public (bool Created, object Instance) TryCreateDefaultInstance(Type t)
        {
            CLRCreateDefaultInstanceDelegate create;
            if (t == null || !createDefaultInstanceMap.TryGetValue(t, out create))
            {
                return (false, null);
            }
            return (true, create());
        }

        internal CLRFieldGetterDelegate GetFieldGetter(FieldInfo field)
        {
            CLRFieldGetterDelegate getter;
            return field != null && fieldGetterMap.TryGetValue(Canonical(field), out getter) ? getter : null;
        }

        internal CLRFieldSetterDelegate GetFieldSetter(FieldInfo field)
        {
            CLRFieldSetterDelegate setter;
            return field != null && fieldSetterMap.TryGetValue(Canonical(field), out setter) ? setter : null;
        }

        // A script pushes a primitive or enum argument inline and boxes anything else, so a value
        // passed to an object parameter comes back as the same boxed value.
        static StackObject* PushArgument(StackObject* esp, IList<object> mStack, Type parameterType, object value)
        {
            Type underlying = Nullable.GetUnderlyingType(parameterType);
            if (underlying == null && (parameterType.IsPrimitive || parameterType.IsEnum))
            {
                return ILIntepreter.PushObject(esp, mStack, parameterType.CheckCLRTypes(value));
            }
            return ILIntepreter.PushObject(esp, mStack, value, true);
        }

        static MethodBase Canonical(MethodBase method)
        {
            if (method.DeclaringType != null && method.ReflectedType != method.DeclaringType)
            {
                return MethodBase.GetMethodFromHandle(method.MethodHandle, method.DeclaringType.TypeHandle);
            }
            return method;
        }

        static FieldInfo Canonical(FieldInfo field)
        {
            if (field != null && field.DeclaringType != null && field.ReflectedType != field.DeclaringType)
            {
                return FieldInfo.GetFieldFromHandle(field.FieldHandle, field.DeclaringType.TypeHandle);
            }
            return field;
        }
    }
}
