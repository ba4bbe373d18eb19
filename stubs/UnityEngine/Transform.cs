// Stand-in for Unity's Transform: position, rotation and scale, with no parent.
namespace UnityEngine
{
    public class Transform : Component
    {
        public Vector3 position;
        public Quaternion rotation;
        public Vector3 localScale = new Vector3(1, 1, 1);
    }
}
