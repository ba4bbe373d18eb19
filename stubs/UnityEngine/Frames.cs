// The frame loop that Unity's player runs, the one part of these stand-ins with no Unity name.
// Each frame calls Start once on each new behaviour, then Update, then moves the tweens, resumes
// the coroutines whose wait has run out in game time and carries out the delayed Destroys that
// are due.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DG.Tweening;

namespace UnityEngine
{
    public static class Frames
    {
        /// <summary>
        /// Game time of one frame, in seconds.
        /// </summary>
        public const float Step = 0.02f;
        /// <summary>
        /// The live GameObjects, oldest first.
        /// </summary>
        public static readonly List<GameObject> Objects = new List<GameObject>();
        internal static List<(Object obj, float due)> destroys = new List<(Object obj, float due)>();
        static List<(MonoBehaviour owner, IEnumerator routine, float due)> routines = new List<(MonoBehaviour owner, IEnumerator routine, float due)>();
        static int frame;

        /// <summary>
        /// Runs the frames that fill the given seconds of game time.
        /// </summary>
        public static void Run(float seconds)
        {
            for (int i = (int)System.Math.Round(seconds / Step); i > 0; i--)
            {
                frame++;
                Time.deltaTime = Step;
                Time.time = frame * Step;
                List<MonoBehaviour> behaviours = Objects.Where(go => go.activeSelf)
                    .SelectMany(go => go.components.OfType<MonoBehaviour>()).Where(b => b.enabled).ToList();
                foreach (MonoBehaviour behaviour in behaviours)
                {
                    if (!behaviour.started && behaviour != null)
                    {
                        behaviour.started = true;
                        Call(behaviour, "Start");
                    }
                }
                foreach (MonoBehaviour behaviour in behaviours)
                {
                    if (behaviour != null)
                    {
                        Call(behaviour, "Update");
                    }
                }
                Tweener.UpdateAll();
                var waiting = routines;
                routines = new List<(MonoBehaviour owner, IEnumerator routine, float due)>();
                foreach (var entry in waiting)
                {
                    if (entry.due <= Time.time)
                    {
                        Resume(entry.owner, entry.routine);
                    }
                    else if (entry.owner != null)
                    {
                        routines.Add(entry);
                    }
                }
                var pending = destroys;
                destroys = pending.FindAll(entry => entry.due > Time.time);
                pending.FindAll(entry => entry.due <= Time.time && entry.obj != null).ForEach(entry => Object.Destroy(entry.obj));
            }
        }

        /// <summary>
        /// Runs the routine up to its next yield, unless its owner is destroyed, and keeps it until
        /// the wait it yielded has run out.
        /// </summary>
        internal static void Resume(MonoBehaviour owner, IEnumerator routine)
        {
            if (owner != null && routine.MoveNext())
            {
                float wait = routine.Current is WaitForSeconds w ? w.seconds : 0;
                routines.Add((owner, routine, Time.time + wait));
            }
        }

        /// <summary>
        /// Calls a script's message method (Awake, Start, Update), private or public, if it has one.
        /// </summary>
        internal static void Call(Component component, string method)
        {
            component.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
        }
    }
}
