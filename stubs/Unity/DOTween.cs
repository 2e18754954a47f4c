// Stand-in for DOTween (DG.Tweening): tweens on Transform, Graphic, Image and ScrollRect that the player loop
// advances (Player.cs), with the settings and control extensions the code uses, and DOVirtual.DelayedCall.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityStandIn;

namespace DG.Tweening
{
    public delegate void TweenCallback();

    /// <summary>
    /// Only these five eases exist here. Their numbers are the same as in DOTween, which has many
    /// more.
    /// </summary>
    public enum Ease { Unset = 0, Linear = 1, OutQuad = 6, InOutExpo = 19, OutFlash = 34 }

    public abstract class Tween
    {
        internal object target;
        internal float duration, delay, elapsed;
        internal Ease ease = Ease.OutQuad;
        internal Func<Action<float>> setup;
        internal TweenCallback stepComplete;
        internal bool killed, completed;
        Action<float> apply;

        public TweenCallback onUpdate, onComplete;

        // One player-loop step; false once the tween is over.
        internal bool Advance(float dt)
        {
            if (killed)
                return false;
            if (target is UnityEngine.Object o && o == null)
            {
                killed = true;
                return false;
            }
            elapsed += dt;
            if (elapsed < delay)
                return true;
            float t = duration <= 0 ? 1 : Math.Min(1, (elapsed - delay) / duration);
            Apply(Evaluate(t));
            onUpdate?.Invoke();
            if (t < 1)
                return true;
            Finish();
            return false;
        }

        internal void Stop(bool complete)
        {
            if (killed)
                return;
            if (!complete)
            {
                killed = true;
                return;
            }
            Apply(1);
            Finish();
        }

        void Apply(float p)
        {
            if (apply == null)
                apply = setup?.Invoke() ?? (_ => { });
            apply(p);
        }

        void Finish()
        {
            killed = completed = true;
            stepComplete?.Invoke();
            onComplete?.Invoke();
        }

        // OutFlash is taken as a plain ease-out; every other ease falls back to OutQuad, DOTween's default.
        float Evaluate(float t)
        {
            switch (ease)
            {
                case Ease.Linear:
                    return t;
                case Ease.InOutExpo:
                    if (t <= 0 || t >= 1)
                        return t;
                    return t < 0.5f ? 0.5f * (float)Math.Pow(2, 20 * t - 10) : 1 - 0.5f * (float)Math.Pow(2, -20 * t + 10);
                case Ease.OutFlash:
                    return (float)Math.Sin(t * Math.PI / 2);
                default:
                    return t * (2 - t);
            }
        }
    }

    public abstract class Tweener : Tween { }

    sealed class Runner : Tweener { }

    public static class ShortcutExtensions
    {
        internal static Tweener Start(object target, float duration, Func<Action<float>> setup)
        {
            var t = new Runner { target = target, duration = duration, setup = setup };
            Player.tweens.Add(t);
            return t;
        }

        /// <summary>
        /// snapping is never read, here or in the other shortcuts that take it. In DOTween, true
        /// rounds the tweened values to whole numbers.
        /// </summary>
        public static Tweener DOMove(this Transform target, Vector3 endValue, float duration, bool snapping = false) =>
            Start(target, duration, () =>
            {
                Vector3 from = target.position;
                return p => target.position = Vector3.LerpUnclamped(from, endValue, p);
            });

        public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration, bool snapping = false) =>
            Start(target, duration, () =>
            {
                Vector3 from = target.localPosition;
                return p => target.localPosition = Vector3.LerpUnclamped(from, endValue, p);
            });

        public static Tweener DOLocalMoveY(this Transform target, float endValue, float duration, bool snapping = false) =>
            Start(target, duration, () =>
            {
                float from = target.localPosition.y;
                return p =>
                {
                    Vector3 v = target.localPosition;
                    v.y = from + (endValue - from) * p;
                    target.localPosition = v;
                };
            });

        // Oscillates vibrato times with a fading amplitude and ends on the starting scale.
        public static Tweener DOPunchScale(this Transform target, Vector3 punch, float duration, int vibrato = 10,
            float elasticity = 1) =>
            Start(target, duration, () =>
            {
                Vector3 from = target.localScale;
                // elasticity is never read, so the scale always swings back past its start by the
                // full fading punch, as if elasticity were 1. In DOTween, an elasticity of 0 keeps
                // it from going back past the start.
                return p => target.localScale = from + punch * ((float)Math.Sin(p * Math.PI * vibrato) * (1 - p));
            });

        // Moves the world position from where it is through the points, at a steady speed along the path.
        public static Tweener DOPath(this Transform target, Vector3[] path, float duration) =>
            Start(target, duration, () =>
            {
                var points = new List<Vector3> { target.position };
                points.AddRange(path);
                var lengths = new float[points.Count];
                for (int i = 1; i < points.Count; i++)
                    lengths[i] = lengths[i - 1] + Vector3.Distance(points[i - 1], points[i]);
                float total = lengths[points.Count - 1];
                return p =>
                {
                    float d = p * total;
                    int i = 1;
                    while (i < points.Count - 1 && lengths[i] < d)
                        i++;
                    if (i >= points.Count)
                        return;
                    float seg = lengths[i] - lengths[i - 1];
                    target.position = seg <= 0 ? points[i] : Vector3.Lerp(points[i - 1], points[i], (d - lengths[i - 1]) / seg);
                };
            });

        public static int DOKill(this Component target, bool complete = false)
        {
            int n = 0;
            foreach (Tween t in Player.tweens.ToArray())
                if (!t.killed && ReferenceEquals(t.target, target))
                {
                    t.Stop(complete);
                    n++;
                }
            return n;
        }
    }

    public static class DOTweenModuleUI
    {
        public static Tweener DOFade(this Graphic target, float endValue, float duration) =>
            ShortcutExtensions.Start(target, duration, () =>
            {
                float from = target.color.a;
                return p =>
                {
                    Color c = target.color;
                    c.a = from + (endValue - from) * p;
                    target.color = c;
                };
            });

        public static Tweener DOColor(this Graphic target, Color endValue, float duration) =>
            ShortcutExtensions.Start(target, duration, () =>
            {
                Color from = target.color;
                return p => target.color = Color.Lerp(from, endValue, p);
            });

        // Adds its share of the change each step, so it blends with other colour changes.
        public static Tweener DOBlendableColor(this Graphic target, Color endValue, float duration) =>
            ShortcutExtensions.Start(target, duration, () =>
            {
                Color from = target.color;
                float done = 0;
                return p =>
                {
                    float k = p - done;
                    done = p;
                    Color c = target.color;
                    target.color = new Color(c.r + (endValue.r - from.r) * k, c.g + (endValue.g - from.g) * k,
                        c.b + (endValue.b - from.b) * k, c.a + (endValue.a - from.a) * k);
                };
            });

        public static Tweener DOFillAmount(this Image target, float endValue, float duration) =>
            ShortcutExtensions.Start(target, duration, () =>
            {
                float from = target.fillAmount;
                return p => target.fillAmount = from + (endValue - from) * p;
            });

        public static Tweener DOVerticalNormalizedPos(this ScrollRect target, float endValue, float duration,
            bool snapping = false) =>
            ShortcutExtensions.Start(target, duration, () =>
            {
                float from = target.verticalNormalizedPosition;
                return p => target.verticalNormalizedPosition = from + (endValue - from) * p;
            });

        public static Tweener DOHorizontalNormalizedPos(this ScrollRect target, float endValue, float duration,
            bool snapping = false) =>
            ShortcutExtensions.Start(target, duration, () =>
            {
                float from = target.horizontalNormalizedPosition;
                return p => target.horizontalNormalizedPosition = from + (endValue - from) * p;
            });
    }

    public static class TweenSettingsExtensions
    {
        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween { t.onComplete = action; return t; }
        public static T OnUpdate<T>(this T t, TweenCallback action) where T : Tween { t.onUpdate = action; return t; }
        public static T SetDelay<T>(this T t, float delay) where T : Tween { t.delay = delay; return t; }
        public static T SetEase<T>(this T t, Ease ease) where T : Tween { t.ease = ease; return t; }
        /// <summary>
        /// Recycling is not modelled: a killed tween here stays killed and is never reused. DOTween
        /// may hand a recyclable tween out again after it is killed, so an old reference can end up
        /// pointing at a new tween.
        /// </summary>
        public static T SetRecyclable<T>(this T t) where T : Tween => t;
        public static T SetRecyclable<T>(this T t, bool recyclable) where T : Tween => t;
    }

    public static class TweenExtensions
    {
        public static void Kill(this Tween t, bool complete = false) => t.Stop(complete);
        public static bool IsActive(this Tween t) => !t.killed;
        public static bool IsPlaying(this Tween t) => !t.killed;
    }

    public static class DOVirtual
    {
        // Calls back once the delay is over; OnUpdate runs each frame until then.
        public static Tween DelayedCall(float delay, TweenCallback callback, bool ignoreTimeScale = true)
        {
            Tweener t = ShortcutExtensions.Start(null, delay, null);
            t.ease = Ease.Linear;
            t.stepComplete = callback;
            return t;
        }
    }
}

namespace DG.Tweening.Core
{
    // Named for the `using` in TipsManager.cs; the shortcuts here return Tweener.
    public abstract class TweenerCore<T1, T2, TPlugOptions> : Tweener where TPlugOptions : struct { }
}

namespace DG.Tweening.Plugins.Options
{
    // Named for the `using` in TipsManager.cs.
    public struct VectorOptions { }
}
