// Stand-in for Android's Android.Animation (host: no Android here): animators that jump to their end on the next UI-thread turn.
using System;
using System.Reflection;

namespace Android.Animation
{
    public interface ITypeEvaluator : Android.Runtime.IJavaObject { }

    public class ArgbEvaluator : Java.Lang.Object, ITypeEvaluator
    {
        public ArgbEvaluator() { }
    }

    public abstract class Animator : Java.Lang.Object
    {
        public event EventHandler AnimationStart;
        public event EventHandler AnimationEnd;

        public bool IsRunning { get; protected set; }

        public abstract void Start();

        protected void RaiseStart() => AnimationStart?.Invoke(this, EventArgs.Empty);
        protected void RaiseEnd() => AnimationEnd?.Invoke(this, EventArgs.Empty);
    }

    public enum ValueAnimatorRepeatMode
    {
        Restart = 1,
        Reverse = 2,
    }

    /// <summary>
    /// Start() sets the first value at once (Update fires during Start, as on Android); the end value and
    /// AnimationEnd come on a later UI-thread turn, without the frames between. An animation that repeats
    /// forever stays on its first value and never ends.
    /// </summary>
    public class ValueAnimator : Animator
    {
        public const int Infinite = -1;

        protected int[] values = new int[0];

        public event EventHandler<AnimatorUpdateEventArgs> Update;

        public long Duration { get; private set; } = 300;
        public int RepeatCount { get; set; }
        public ValueAnimatorRepeatMode RepeatMode { get; set; } = ValueAnimatorRepeatMode.Restart;
        public object AnimatedValue { get; private set; }
        ITypeEvaluator evaluator;

        public static ValueAnimator OfInt(params int[] values) => new ValueAnimator { values = values };

        public virtual ValueAnimator SetDuration(long duration)
        {
            if (duration < 0) throw new Java.Lang.IllegalArgumentException("Animators cannot have negative duration: " + duration);
            Duration = duration;
            return this;
        }

        /// <summary>
        /// The evaluator is stored but never read, so an ArgbEvaluator changes nothing; Android
        /// blends the in-between colors through it, and only those frames are skipped here.
        /// </summary>
        public void SetEvaluator(ITypeEvaluator value) => evaluator = value;

        public override void Start()
        {
            if (values.Length == 0) return;
            IsRunning = true;
            RaiseStart();
            SetValue(values[0]);
            if (RepeatCount == Infinite) return;
            int last = RepeatMode == ValueAnimatorRepeatMode.Reverse && RepeatCount % 2 == 1 ? values[0] : values[values.Length - 1];
            // The end comes on the next posted turn whatever Duration and RepeatCount are, where
            // Android waits Duration times one more than RepeatCount.
            Android.Host.UiThread.Post(() =>
            {
                if (!IsRunning) return;
                SetValue(last);
                IsRunning = false;
                RaiseEnd();
            });
        }

        protected virtual void SetValue(int value)
        {
            AnimatedValue = value;
            Update?.Invoke(this, new AnimatorUpdateEventArgs(this));
        }

        public class AnimatorUpdateEventArgs : EventArgs
        {
            public AnimatorUpdateEventArgs(ValueAnimator animation) { Animation = animation; }
            public ValueAnimator Animation { get; }
        }
    }

    /// <summary>Animates a property of the target through its setter ("textColor" calls SetTextColor).</summary>
    public sealed class ObjectAnimator : ValueAnimator
    {
        public Java.Lang.Object Target { get; set; }
        public string PropertyName { get; set; }

        public static ObjectAnimator OfInt(Java.Lang.Object target, string propertyName, params int[] values) =>
            new ObjectAnimator { Target = target, PropertyName = propertyName, values = values };

        public override ValueAnimator SetDuration(long duration) { base.SetDuration(duration); return this; }

        protected override void SetValue(int value)
        {
            base.SetValue(value);
            if (Target == null || string.IsNullOrEmpty(PropertyName)) return;
            string setter = "Set" + char.ToUpperInvariant(PropertyName[0]) + PropertyName.Substring(1);
            foreach (var m in Target.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance))
            {
                if (m.Name != setter || m.GetParameters().Length != 1) continue;
                var p = m.GetParameters()[0].ParameterType;
                if (p == typeof(int)) { m.Invoke(Target, new object[] { value }); return; }
                if (p == typeof(Android.Graphics.Color)) { m.Invoke(Target, new object[] { new Android.Graphics.Color(value) }); return; }
            }
            var prop = Target.GetType().GetProperty(char.ToUpperInvariant(PropertyName[0]) + PropertyName.Substring(1));
            if (prop != null && prop.CanWrite && prop.PropertyType == typeof(int)) prop.SetValue(Target, value);
            // Android only logs when the target has no such setter.
        }
    }
}
