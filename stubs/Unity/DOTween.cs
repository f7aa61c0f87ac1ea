// Stand-in for DOTween (DG.Tweening): DOLocalMoveY with SetEase, moving the transform on the host's clock. Not DOTween.
using System;
using UnityEngine;

namespace DG.Tweening
{
    public enum Ease { Linear, OutQuart }

    public class Tweener
    {
        /// <summary>
        /// Without SetEase this stub moves linearly, while DOTween's default ease is OutQuad.
        /// </summary>
        internal Ease ease = Ease.Linear;
        public Tweener SetEase(Ease e) { ease = e; return this; }
    }

    public static class ShortcutExtensions
    {
        public static Tweener DOLocalMoveY(this Transform target, float endValue, float duration)
        {
            var tween = new Tweener();
            float from = target.localPosition.y, t = 0;
            double start = Host.Time;
            Host.EveryFrame(() =>
            {
                t = duration <= 0 ? 1 : Math.Min(1f, (float)(Host.Time - start) / duration);
                float k = tween.ease == Ease.OutQuart ? 1 - (float)Math.Pow(1 - t, 4) : t;
                target.localPosition.y = from + (endValue - from) * k;
                return t < 1;
            });
            return tween;
        }
    }
}
