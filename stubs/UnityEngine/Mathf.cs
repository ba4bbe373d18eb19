// Stand-in for Unity's Mathf.
namespace UnityEngine
{
    public static class Mathf
    {
        public const float Rad2Deg = (float)(180 / System.Math.PI);

        public static float Atan2(float y, float x)
        {
            return (float)System.Math.Atan2(y, x);
        }
    }
}
