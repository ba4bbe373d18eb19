// Stand-in for Unity's AudioClip: a name and a length, with no samples kept.
namespace UnityEngine
{
    public class AudioClip : Object
    {
        public float length;

        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
        {
            return new AudioClip { name = name, length = (float)lengthSamples / frequency };
        }
    }
}
