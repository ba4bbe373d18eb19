// Stand-in for Unity's MonoBehaviour: a script whose Awake, Start and Update the frame loop
// (Frames) calls, and whose coroutines it resumes.
using System.Collections;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        /// <summary>
        /// Runs the routine up to its first yield at once; Frames resumes it from then on.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            Frames.Resume(this, routine);
        }
    }
}
