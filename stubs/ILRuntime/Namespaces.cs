// Stand-in for ILRuntime (namespaces the generated bindings import but take nothing from).
// A namespace with no type in it is not visible to another assembly, so each gets one
// internal type.

namespace ILRuntime.Reflection
{
    internal static class NamespaceMarker
    {
    }
}

namespace ILRuntime.Other
{
    internal static class NamespaceMarker
    {
    }
}

namespace ILRuntime.Runtime.Activator
{
    internal static class NamespaceMarker
    {
    }
}

namespace ILRuntime.Mono.Cecil
{
    internal static class NamespaceMarker
    {
    }
}

namespace ILRuntime.Mono.Cecil.Cil
{
    internal static class NamespaceMarker
    {
    }
}
