// Stand-in for the 3D scene components (renderers, collider, animator and its avatar, particle
// system): blank components that the program only holds.
namespace UnityEngine
{
    public class MeshRenderer : Component { }
    public class SkinnedMeshRenderer : Component { }
    public class BoxCollider : Component { }
    public class Animator : Behaviour { }
    public class Avatar : Object { }
    public class ParticleSystem : Component { }
}
