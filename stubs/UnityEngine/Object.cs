// Stand-in for Unity's UnityEngine.Object: names, destruction and scene persistence. A destroyed
// object compares equal to null, as in Unity.
namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destroyed;

        public static void Destroy(Object obj)
        {
            obj.Kill();
        }

        /// <summary>
        /// Destroys the object once t seconds of game time have passed.
        /// </summary>
        public static void Destroy(Object obj, float t)
        {
            Frames.destroys.Add((obj, Time.time + t));
        }

        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? ((Component)target).gameObject;
            go.keep = true;
        }

        internal virtual void Kill()
        {
            destroyed = true;
        }

        public static bool operator ==(Object a, Object b)
        {
            bool aNull = a is null || a.destroyed;
            bool bNull = b is null || b.destroyed;
            return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }
    }
}
