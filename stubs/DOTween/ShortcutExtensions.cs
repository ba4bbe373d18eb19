// Stand-in for DOTween's Transform shortcuts: each starts a Tweener that moves one value of the
// Transform linearly from where it is now to the end value.
using UnityEngine;

namespace DG.Tweening
{
    public static class ShortcutExtensions
    {
        public static Tweener DOMove(this Transform target, Vector3 endValue, float duration)
        {
            return new Tweener(target, target.position, endValue, duration, v => target.position = v);
        }

        /// <summary>
        /// The end angles are reached without wrapping, so from 0 an end of 360 is a full turn.
        /// </summary>
        public static Tweener DORotate(this Transform target, Vector3 endValue, float duration, RotateMode mode)
        {
            return new Tweener(target, target.rotation.eulerAngles, endValue, duration, v => target.rotation = Quaternion.Euler(v.x, v.y, v.z));
        }

        public static Tweener DOScale(this Transform target, float endValue, float duration)
        {
            return new Tweener(target, target.localScale, new Vector3(endValue, endValue, endValue), duration, v => target.localScale = v);
        }
    }
}
