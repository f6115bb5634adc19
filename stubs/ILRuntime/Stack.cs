// Stand-in for ILRuntime (ILRuntime.Runtime.Stack): only the members the generated bindings call.
using System;
using System.Collections.Generic;

namespace ILRuntime.Runtime.Stack
{
    /// <summary>
    /// What a stack slot holds. The order matches the real ILRuntime enum.
    /// </summary>
    public enum ObjectTypes
    {
        Null,
        Integer,
        Long,
        Float,
        Double,
        StackObjectReference,
        StaticFieldReference,
        ValueTypeObjectReference,
        ValueTypeDescriptor,
        Object,
        FieldReference,
        ArrayReference,
    }

    /// <summary>
    /// One interpreter stack slot (12 bytes: ObjectType at 0, Value at 4, ValueLow at 8).
    /// Integer: int, bool (1/0), char, small integers, uint and enums widened to int in Value.
    /// Float: the float's bits in Value (read as *(float*)&amp;p-&gt;Value).
    /// Long and Double: the 8 bytes starting at Value (read as *(long*)&amp;p-&gt;Value), so the low half
    /// is in Value and the high half in ValueLow.
    /// Object, FieldReference, ArrayReference: Value is an index into the managed stack (mStack);
    /// ValueLow is the field index or array index for the two references.
    /// StaticFieldReference: Value is the type hash (AppDomain.GetType(int)), ValueLow the field index.
    /// StackObjectReference: the 8 bytes starting at Value hold a StackObject* to the slot referred to.
    /// </summary>
    public struct StackObject
    {
        public ObjectTypes ObjectType;
        public int Value;
        public int ValueLow;

        /// <summary>
        /// Reads a slot back as a CLR object: the inverse of ILIntepreter.PushObject (which writes no
        /// reference slots). Integer slots come back as a boxed int; callers convert with
        /// Type.CheckCLRTypes.
        /// </summary>
        public static unsafe object ToObject(StackObject* esp, ILRuntime.Runtime.Enviorment.AppDomain appdomain, IList<object> mStack)
        {
            switch (esp->ObjectType)
            {
                case ObjectTypes.Null:
                    return null;
                case ObjectTypes.Integer:
                    return esp->Value;
                case ObjectTypes.Long:
                    return *(long*)&esp->Value;
                case ObjectTypes.Float:
                    return *(float*)&esp->Value;
                case ObjectTypes.Double:
                    return *(double*)&esp->Value;
                case ObjectTypes.Object:
                    return mStack[esp->Value];
                default:
                    throw new NotSupportedException("The ILRuntime stand-in cannot read a " + esp->ObjectType + " slot.");
            }
        }
    }
}
