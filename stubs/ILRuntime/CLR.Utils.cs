// Stand-in for ILRuntime (ILRuntime.CLR.Utils): only the members the generated bindings call.
using System;
using System.Globalization;

namespace ILRuntime.CLR.Utils
{
    /// <summary>
    /// CheckCLRTypes strips by-ref and Nullable wrappers and returns a value already of the target
    /// type as it is. It passes enums to Enum.ToObject and other primitives to ConvertPrimitive.
    /// Integer casts there are unchecked, so 300 asked as a byte gives 44. Other pairs fall to
    /// Convert.ChangeType, which can throw.
    /// </summary>
    public static class Extensions
    {
        /// <summary>
        /// Turns a value read from an interpreter slot into a value of type pt: an int slot value
        /// becomes bool (== 1), char, a smaller or unsigned integer or an enum; numbers are widened
        /// or narrowed to the primitive asked for. Null and anything else pass through unchanged.
        /// </summary>
        public static object CheckCLRTypes(this Type pt, object obj)
        {
            if (obj == null || pt == null)
            {
                return obj;
            }
            if (pt.IsByRef)
            {
                pt = pt.GetElementType();
            }
            Type nullableOf = Nullable.GetUnderlyingType(pt);
            if (nullableOf != null)
            {
                pt = nullableOf;
            }
            if (pt.IsInstanceOfType(obj))
            {
                return obj;
            }
            if (pt.IsEnum)
            {
                return Enum.ToObject(pt, obj);
            }
            if (pt.IsPrimitive)
            {
                return ConvertPrimitive(pt, obj);
            }
            return obj;
        }

        static object ConvertPrimitive(Type pt, object obj)
        {
            switch (obj)
            {
                case int i:
                    return FromInteger(pt, i) ?? Convert.ChangeType(obj, pt, CultureInfo.InvariantCulture);
                case long l:
                    return FromInteger(pt, l) ?? Convert.ChangeType(obj, pt, CultureInfo.InvariantCulture);
                case float f:
                    return FromReal(pt, f) ?? Convert.ChangeType(obj, pt, CultureInfo.InvariantCulture);
                case double d:
                    return FromReal(pt, d) ?? Convert.ChangeType(obj, pt, CultureInfo.InvariantCulture);
                default:
                    return Convert.ChangeType(obj, pt, CultureInfo.InvariantCulture);
            }
        }

        static object FromInteger(Type pt, long v)
        {
            unchecked
            {
                switch (Type.GetTypeCode(pt))
                {
                    case TypeCode.Boolean: return v == 1;
                    case TypeCode.Char: return (char)v;
                    case TypeCode.SByte: return (sbyte)v;
                    case TypeCode.Byte: return (byte)v;
                    case TypeCode.Int16: return (short)v;
                    case TypeCode.UInt16: return (ushort)v;
                    case TypeCode.Int32: return (int)v;
                    case TypeCode.UInt32: return (uint)v;
                    case TypeCode.Int64: return v;
                    case TypeCode.UInt64: return (ulong)v;
                    case TypeCode.Single: return (float)v;
                    case TypeCode.Double: return (double)v;
                    default: return null;
                }
            }
        }

        static object FromReal(Type pt, double v)
        {
            switch (Type.GetTypeCode(pt))
            {
                case TypeCode.Single: return (float)v;
                case TypeCode.Double: return v;
                default: return null;
            }
        }
    }
}
