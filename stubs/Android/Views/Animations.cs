// The Android host's stand-in: animations end at once (nothing is drawn).
using System;
using Android.Content;

namespace Android.Views.Animations
{
    public enum Dimension { Absolute = 0, RelativeToSelf = 1, RelativeToParent = 2 }

    public interface IInterpolator : Java.Lang.IJavaObject { }

    public class Animation : Java.Lang.Object
    {
        public long Duration { get; set; }
        public bool FillAfter { get; set; }
        public bool FillBefore { get; set; }
        public long StartOffset { get; set; }
        public int RepeatCount { get; set; }
        public RepeatMode RepeatMode { get; set; }
        public IInterpolator Interpolator { get; set; }
        /// <summary>
        /// None of these events is ever raised and SetAnimationListener drops its listener, so no
        /// end callback runs, unlike Android.
        /// </summary>
        public event EventHandler<AnimationStartEventArgs> AnimationStart;
        public event EventHandler<AnimationEndEventArgs> AnimationEnd;
        public event EventHandler<AnimationRepeatEventArgs> AnimationRepeat;
        public void SetAnimationListener(IAnimationListener listener) { }
        public void Cancel() { }
        public void Reset() { }
        public interface IAnimationListener : Java.Lang.IJavaObject { }
        public class AnimationStartEventArgs : EventArgs { }
        public class AnimationEndEventArgs : EventArgs { }
        public class AnimationRepeatEventArgs : EventArgs { }
    }

    public enum RepeatMode { Restart = 1, Reverse = 2 }

    public class ScaleAnimation : Animation
    {
        public ScaleAnimation(float fromX, float toX, float fromY, float toY) { }
        public ScaleAnimation(float fromX, float toX, float fromY, float toY, Dimension pivotXType, float pivotX, Dimension pivotYType, float pivotY) { }
    }

    public class TranslateAnimation : Animation
    {
        public TranslateAnimation(float fromX, float toX, float fromY, float toY) { }
        public TranslateAnimation(Dimension fromXType, float fromX, Dimension toXType, float toX, Dimension fromYType, float fromY, Dimension toYType, float toY) { }
    }

    public class AlphaAnimation : Animation { public AlphaAnimation(float from, float to) { } }
    public class RotateAnimation : Animation
    {
        public RotateAnimation(float from, float to) { }
        public RotateAnimation(float from, float to, Dimension pivotXType, float pivotX, Dimension pivotYType, float pivotY) { }
    }

    public class AnimationSet : Animation { public AnimationSet(bool shareInterpolator) { } public void AddAnimation(Animation a) { } }

    public class OvershootInterpolator : Java.Lang.Object, IInterpolator { public OvershootInterpolator() { } public OvershootInterpolator(float tension) { } }
    public class LinearInterpolator : Java.Lang.Object, IInterpolator { }
    public class AccelerateInterpolator : Java.Lang.Object, IInterpolator { }
    public class DecelerateInterpolator : Java.Lang.Object, IInterpolator { }
    public class AccelerateDecelerateInterpolator : Java.Lang.Object, IInterpolator { }

    public static class AnimationUtils
    {
        /// <summary>
        /// Any id gives a fresh empty Animation; Android loads the resource's settings and throws
        /// NotFoundException for an unknown id.
        /// </summary>
        public static Animation LoadAnimation(Context context, int id) => new Animation();
    }
}
