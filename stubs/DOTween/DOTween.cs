// Stand-in for DOTween (DG.Tweening, DG.Tweening.Core, DG.Tweening.Plugins.Options): the shortcut tweens the
// scripts use move their property from its current value to the end value over the duration on EngineLoop's
// game clock (scaled by Time.timeScale), with DOTween's default OutQuad ease, and end exactly on it.
// A tween whose target is destroyed is dropped.
using System;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using UnityEngine;

namespace DG.Tweening
{
    public enum RotateMode { Fast, FastBeyond360, WorldAxisAdd, LocalAxisAdd }

    public abstract class Tween
    {
        internal UnityEngine.Object target;
        internal float duration, elapsed;
        internal bool finished;

        internal void Step(float dt)
        {
            if (!target) { finished = true; return; }
            elapsed += dt;
            float t = duration <= 0f || elapsed >= duration ? 1f : elapsed / duration;
            Apply(t >= 1f ? 1f : 1f - (1f - t) * (1f - t));
            finished = t >= 1f;
        }

        internal abstract void Apply(float eased);
    }

    public class Tweener : Tween
    {
        internal Action<float> apply;
        internal override void Apply(float eased) => apply(eased);
    }

    public static class ShortcutExtensions
    {
        internal static TweenerCore<T, T, VectorOptions> Start<T>(UnityEngine.Object target, float duration, Action<float> apply)
        {
            var tw = new TweenerCore<T, T, VectorOptions> { target = target, duration = duration, apply = apply };
            EngineLoop.tweens.Add(tw);
            return tw;
        }

        public static TweenerCore<Vector3, Vector3, VectorOptions> DOMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            var from = target.position;
            // The snapping flag is ignored in this stub and in DOLocalMove and DOAnchorPos,
            // whereas DOTween rounds the tweened values to whole numbers when it is true.
            return Start<Vector3>(target, duration, t => target.position = t >= 1f ? endValue : Vector3.LerpUnclamped(from, endValue, t));
        }

        public static TweenerCore<Vector3, Vector3, VectorOptions> DOLocalMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            var from = target.localPosition;
            return Start<Vector3>(target, duration, t => target.localPosition = t >= 1f ? endValue : Vector3.LerpUnclamped(from, endValue, t));
        }

        public static TweenerCore<Vector3, Vector3, VectorOptions> DOScale(this Transform target, Vector3 endValue, float duration)
        {
            var from = target.localScale;
            return Start<Vector3>(target, duration, t => target.localScale = t >= 1f ? endValue : Vector3.LerpUnclamped(from, endValue, t));
        }

        public static TweenerCore<Vector3, Vector3, VectorOptions> DOScale(this Transform target, float endValue, float duration) =>
            target.DOScale(new Vector3(endValue, endValue, endValue), duration);

        // The euler angles are tweened from the current ones to the end ones.
        public static TweenerCore<Vector3, Vector3, VectorOptions> DORotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
        {
            var from = target.eulerAngles;
            // The RotateMode argument is ignored and each euler angle is interpolated on its own,
            // so a turn from 350 to 10 degrees sweeps back through 180 instead of taking the short
            // 20 degree way that DOTween's default Fast mode takes.
            return Start<Vector3>(target, duration, t => target.rotation = Quaternion.Euler(t >= 1f ? endValue : Vector3.LerpUnclamped(from, endValue, t)));
        }

        public static TweenerCore<Quaternion, Quaternion, VectorOptions> DOLocalRotateQuaternion(this Transform target, Quaternion endValue, float duration)
        {
            var from = target.localRotation;
            return Start<Quaternion>(target, duration, t => target.localRotation = t >= 1f ? endValue : Quaternion.Slerp(from, endValue, t));
        }
    }

    public static class DOTweenModuleUI
    {
        public static TweenerCore<Vector2, Vector2, VectorOptions> DOAnchorPos(this RectTransform target, Vector2 endValue, float duration, bool snapping = false)
        {
            var from = target.anchoredPosition;
            return ShortcutExtensions.Start<Vector2>(target, duration, t => target.anchoredPosition = t >= 1f ? endValue : from + (endValue - from) * t);
        }
    }
}

namespace DG.Tweening.Core
{
    public class TweenerCore<T1, T2, TPlugOptions> : Tweener where TPlugOptions : struct { }
}

namespace DG.Tweening.Plugins.Options
{
    public struct VectorOptions { }
}
