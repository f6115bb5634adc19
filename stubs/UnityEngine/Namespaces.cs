// Stand-in for UnityEngine namespaces that the program imports but takes nothing from. A namespace
// with no type in it is not visible to another assembly, so each gets one internal type.
namespace UnityEngine.SceneManagement
{
    internal static class NamespaceMarker { }
}

namespace UnityEngine.U2D
{
    internal static class NamespaceMarker { }
}
