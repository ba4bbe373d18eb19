// Stand-in for Unity's Collider: only whether it is enabled, which decides if a click lands.
namespace UnityEngine
{
    public class Collider : Behaviour
    {
    }
}
