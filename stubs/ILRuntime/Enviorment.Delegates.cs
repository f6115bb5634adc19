// Stand-in for ILRuntime (ILRuntime.Runtime.Enviorment): only the members the generated bindings call.
using System.Collections.Generic;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Enviorment
{
    /// <summary>
    /// Handles a call in place of reflection. esp points just past the pushed instance and
    /// arguments; the handler returns the slot after its result, or the first popped slot for void.
    /// </summary>
    public unsafe delegate StackObject* CLRRedirectionDelegate(
        ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj);

    public delegate object CLRFieldGetterDelegate(ref object target);

    public delegate void CLRFieldSetterDelegate(ref object target, object value);

    public delegate object CLRCreateDefaultInstanceDelegate();

    public delegate object CLRCreateArrayInstanceDelegate(int size);

    /// <summary>
    /// A compiled adaptor that stands for a script instance deriving from a CLR type.
    /// </summary>
    public interface CrossBindingAdaptorType
    {
        ILTypeInstance ILInstance { get; }
    }
}
