// Stand-in for DOTween's Tweener: moves a value linearly over its duration each frame, loops as
// set, calls its OnComplete at the end and stops with its target.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    public class Tweener
    {
        static List<Tweener> running = new List<Tweener>();
        Transform target;
        Vector3 from;
        Vector3 to;
        float duration;
        float startTime;
        Action<Vector3> setter;
        int loops = 1;
        LoopType loopType;
        Action onComplete;

        internal Tweener(Transform target, Vector3 from, Vector3 to, float duration, Action<Vector3> setter)
        {
            this.target = target;
            this.from = from;
            this.to = to;
            this.duration = duration;
            this.setter = setter;
            startTime = Time.time;
            running.Add(this);
        }

        /// <summary>
        /// Only Ease.Linear is here, which is how every tween moves.
        /// </summary>
        public Tweener SetEase(Ease ease)
        {
            return this;
        }

        /// <summary>
        /// Plays the tween loops times in all; -1 repeats it forever.
        /// </summary>
        public Tweener SetLoops(int loops, LoopType loopType = LoopType.Restart)
        {
            this.loops = loops;
            this.loopType = loopType;
            return this;
        }

        public Tweener OnComplete(Action action)
        {
            onComplete = action;
            return this;
        }

        internal static void UpdateAll()
        {
            foreach (Tweener tween in running.ToArray())
            {
                tween.Update();
            }
        }

        void Update()
        {
            if (target == null)
            {
                running.Remove(this);
                return;
            }
            float t = (Time.time - startTime) / duration;
            bool done = loops >= 0 && t >= loops;
            if (done)
            {
                t = loops;
            }
            int cycle = done ? loops - 1 : (int)t;
            float part = t - cycle;
            if (loopType == LoopType.Yoyo && cycle % 2 == 1)
            {
                part = 1 - part;
            }
            setter(from + (to - from) * part);
            if (done)
            {
                running.Remove(this);
                onComplete?.Invoke();
            }
        }
    }
}
