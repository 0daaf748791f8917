// The Android host's stand-in: property animators. Nothing is drawn, so a started animator runs its
// frames on the phone's UI queue at once: the first and last value, then its end.
using System;
using AndroidHost;

namespace Android.Animation
{
    public abstract class Animator : Java.Lang.Object
    {
        public virtual bool IsRunning { get; protected set; }
        public virtual long Duration { get; set; } = 300;
        /// <summary>
        /// StartDelay is stored but never waited for in this stub; Android holds the first frame
        /// back for that long.
        /// </summary>
        public virtual long StartDelay { get; set; }
        /// <summary>An animator that repeats for ever runs until it is ended or cancelled.</summary>
        protected virtual bool RunsForever => false;
        public event EventHandler AnimationEnd;

        public virtual void Start()
        {
            if (IsRunning) return;
            IsRunning = true;
            if (!RunsForever) Phone.Post(() => { if (IsRunning) End(); });
        }

        public virtual void End()
        {
            if (!IsRunning) return;
            Frame(1);
            IsRunning = false;
            AnimationEnd?.Invoke(this, EventArgs.Empty);
        }

        public virtual void Cancel()
        {
            if (!IsRunning) return;
            IsRunning = false;
            AnimationEnd?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Shows the animation at this fraction (0 to 1).</summary>
        protected virtual void Frame(float fraction) { }
    }

    public class ValueAnimator : Animator
    {
        float[] values;
        bool ints;
        public Java.Lang.Object AnimatedValue { get; private set; }
        /// <summary>
        /// In this stub a RepeatCount above zero is ignored and the animation ends after one pass;
        /// Android plays it that many more times.
        /// </summary>
        public int RepeatCount { get; set; }
        public event EventHandler<AnimatorUpdateEventArgs> Update;
        protected override bool RunsForever => RepeatCount == -1;

        public static ValueAnimator OfInt(params int[] values) => new ValueAnimator { values = Array.ConvertAll(values, v => (float)v), ints = true, AnimatedValue = values.Length > 0 ? values[0] : 0 };
        public static ValueAnimator OfFloat(params float[] values) => new ValueAnimator { values = values, AnimatedValue = values.Length > 0 ? values[0] : 0f };
        public ValueAnimator SetDuration(long duration) { Duration = duration; return this; }

        public override void Start()
        {
            if (IsRunning) return;
            base.Start();
            Frame(0);
        }

        protected override void Frame(float fraction)
        {
            if (values == null || values.Length == 0) return;
            int last = values.Length - 1;
            float pos = fraction * last;
            int i = Math.Min((int)pos, Math.Max(last - 1, 0));
            float value = last == 0 ? values[0] : values[i] + (values[i + 1] - values[i]) * (pos - i);
            AnimatedValue = ints ? (Java.Lang.Object)(int)value : value;
            Update?.Invoke(this, new AnimatorUpdateEventArgs(this));
        }

        public class AnimatorUpdateEventArgs : EventArgs
        {
            public AnimatorUpdateEventArgs(ValueAnimator animation) { Animation = animation; }
            public ValueAnimator Animation { get; }
        }
    }
}
