// Stand-in for ILRuntime (ILRuntime.CLR.TypeSystem): only the members the generated bindings call.
using System;
using System.Reflection;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;

namespace ILRuntime.CLR.TypeSystem
{
    /// <summary>
    /// A type known to the domain: a CLRType for a compiled type or an ILType for a script type.
    /// </summary>
    public interface IType
    {
    }

    /// <summary>
    /// A compiled type. Its hash (GetHashCode) is the number AppDomain.GetType(int) resolves, and a
    /// field's hash is its index in GetFields(Public | NonPublic | Instance | Static). Field access
    /// goes through the getter or setter registered on the domain, else through reflection.
    /// </summary>
    public class CLRType : IType
    {
        const BindingFlags FieldFlags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        readonly Type clrType;
        readonly ILRuntime.Runtime.Enviorment.AppDomain domain;
        readonly int hash;
        FieldInfo[] fields;

        internal CLRType(Type clrType, ILRuntime.Runtime.Enviorment.AppDomain domain, int hash)
        {
            this.clrType = clrType;
            this.domain = domain;
            this.hash = hash;
        }

        public object GetFieldValue(int hash, object target)
        {
            FieldInfo field = Fields[hash];
            ILRuntime.Runtime.Enviorment.CLRFieldGetterDelegate getter = domain.GetFieldGetter(field);
            if (getter != null)
            {
                return getter(ref target);
            }
            return field.GetValue(target);
        }

        public void SetFieldValue(int hash, ref object target, object value)
        {
            FieldInfo field = Fields[hash];
            value = field.FieldType.CheckCLRTypes(value);
            ILRuntime.Runtime.Enviorment.CLRFieldSetterDelegate setter = domain.GetFieldSetter(field);
            if (setter != null)
            {
                setter(ref target, value);
            }
            else
            {
                field.SetValue(target, value);
            }
        }

        public void SetStaticFieldValue(int hash, object value)
        {
            object target = null;
            SetFieldValue(hash, ref target, value);
        }

        public override int GetHashCode()
        {
            return hash;
        }

        FieldInfo[] Fields
        {
            get
            {
                if (fields == null)
                {
                    fields = clrType.GetFields(FieldFlags);
                }
                return fields;
            }
        }
    }

    /// <summary>
    /// A script type; only its static fields are modelled.
    /// </summary>
    public class ILType : IType
    {
        readonly ILTypeStaticInstance staticInstance;

        public ILType(int staticFieldCount)
        {
            staticInstance = new ILTypeStaticInstance(staticFieldCount);
        }

        public ILTypeStaticInstance StaticInstance
        {
            get { return staticInstance; }
        }
    }
}
