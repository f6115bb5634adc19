// Stand-in for ILRuntime (ILRuntime.Runtime.Intepreter): only the members the generated bindings call.
using System;
using System.Collections.Generic;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Intepreter
{
    /// <summary>
    /// The interpreter as a redirection handler sees it: its domain, its managed stack (the mStack
    /// that Object slots index into) and the slot helpers.
    /// </summary>
    public unsafe class ILIntepreter
    {
        readonly ILRuntime.Runtime.Enviorment.AppDomain domain;
        readonly List<object> managedStack = new List<object>();

        public ILIntepreter(ILRuntime.Runtime.Enviorment.AppDomain domain)
        {
            this.domain = domain;
        }

        public ILRuntime.Runtime.Enviorment.AppDomain AppDomain
        {
            get { return domain; }
        }

        /// <summary>
        /// The managed stack passed to handlers as mStack.
        /// </summary>
        public IList<object> ManagedStack
        {
            get { return managedStack; }
        }

        /// <summary>
        /// Releases the managed-stack entry of an Object slot: the top entry is removed, a lower one
        /// is cleared so the indices above it stay valid. Inline slots own nothing. The slot itself
        /// is left as it is.
        /// </summary>
        public void Free(StackObject* esp)
        {
            if (esp->ObjectType != ObjectTypes.Object)
            {
                return;
            }
            int index = esp->Value;
            if (index == managedStack.Count - 1)
            {
                managedStack.RemoveAt(index);
            }
            else if (index >= 0 && index < managedStack.Count)
            {
                managedStack[index] = null;
            }
        }

        public static StackObject* Minus(StackObject* a, int b)
        {
            return a - b;
        }

        /// <summary>
        /// Writes obj into the slot at esp and returns esp + 1. Null gives a Null slot; with isBox
        /// false, primitives and enums are stored inline (see StackObject); anything else, and
        /// everything when isBox is true, is added to mStack and the slot holds its index.
        /// </summary>
        public static StackObject* PushObject(StackObject* esp, IList<object> mStack, object obj, bool isBox = false)
        {
            esp->ValueLow = 0;
            if (obj == null)
            {
                esp->ObjectType = ObjectTypes.Null;
                esp->Value = 0;
                return esp + 1;
            }
            if (!isBox)
            {
                switch (obj)
                {
                    case int i:
                        return PushInteger(esp, i);
                    case bool b:
                        return PushInteger(esp, b ? 1 : 0);
                    case char c:
                        return PushInteger(esp, c);
                    case byte u8:
                        return PushInteger(esp, u8);
                    case sbyte i8:
                        return PushInteger(esp, i8);
                    case short i16:
                        return PushInteger(esp, i16);
                    case ushort u16:
                        return PushInteger(esp, u16);
                    case uint u32:
                        return PushInteger(esp, unchecked((int)u32));
                    case long i64:
                        esp->ObjectType = ObjectTypes.Long;
                        *(long*)&esp->Value = i64;
                        return esp + 1;
                    case ulong u64:
                        esp->ObjectType = ObjectTypes.Long;
                        *(long*)&esp->Value = unchecked((long)u64);
                        return esp + 1;
                    case float f:
                        esp->ObjectType = ObjectTypes.Float;
                        *(float*)&esp->Value = f;
                        return esp + 1;
                    case double d:
                        esp->ObjectType = ObjectTypes.Double;
                        *(double*)&esp->Value = d;
                        return esp + 1;
                }
                Type type = obj.GetType();
                if (type.IsEnum)
                {
                    Type underlying = Enum.GetUnderlyingType(type);
                    if (underlying == typeof(long) || underlying == typeof(ulong))
                    {
                        esp->ObjectType = ObjectTypes.Long;
                        *(long*)&esp->Value = underlying == typeof(long) ? Convert.ToInt64(obj) : unchecked((long)Convert.ToUInt64(obj));
                        return esp + 1;
                    }
                    return PushInteger(esp, underlying == typeof(uint) ? unchecked((int)Convert.ToUInt32(obj)) : Convert.ToInt32(obj));
                }
            }
            esp->ObjectType = ObjectTypes.Object;
            esp->Value = mStack.Count;
            mStack.Add(obj);
            return esp + 1;
        }

        /// <summary>
        /// Follows a StackObjectReference slot to the slot it refers to; any other slot is returned
        /// as it is.
        /// </summary>
        public static StackObject* GetObjectAndResolveReference(StackObject* esp)
        {
            while (esp->ObjectType == ObjectTypes.StackObjectReference)
            {
                esp = *(StackObject**)&esp->Value;
            }
            return esp;
        }

        static StackObject* PushInteger(StackObject* esp, int value)
        {
            esp->ObjectType = ObjectTypes.Integer;
            esp->Value = value;
            return esp + 1;
        }
    }

    /// <summary>
    /// An instance of a script type: its fields by index.
    /// </summary>
    public class ILTypeInstance
    {
        readonly object[] fields;

        public ILTypeInstance(int fieldCount)
        {
            fields = new object[fieldCount];
        }

        public object this[int index]
        {
            get { return fields[index]; }
            set { fields[index] = value; }
        }
    }

    /// <summary>
    /// The static fields of a script type, by index.
    /// </summary>
    public class ILTypeStaticInstance : ILTypeInstance
    {
        public ILTypeStaticInstance(int fieldCount)
            : base(fieldCount)
        {
        }
    }
}
