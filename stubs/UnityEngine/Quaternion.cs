// Stand-in for Unity's Quaternion: it keeps the Euler angles it was made from, each in [0, 360),
// which is all that turns about one axis need.
namespace UnityEngine
{
    public struct Quaternion
    {
        public Vector3 eulerAngles { get; private set; }

        public static Quaternion Euler(float x, float y, float z)
        {
            return new Quaternion { eulerAngles = new Vector3(Wrap(x), Wrap(y), Wrap(z)) };
        }

        static float Wrap(float angle)
        {
            return (angle % 360 + 360) % 360;
        }
    }
}
