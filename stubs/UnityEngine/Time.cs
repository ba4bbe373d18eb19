// Stand-in for Unity's Time: game time, set by the frame loop (Frames).
namespace UnityEngine
{
    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
    }
}
