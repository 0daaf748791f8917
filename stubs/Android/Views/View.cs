// The Android host's stand-in: views keep their state and raise their events when the device acts on them.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Util;
using AndroidHost;

namespace Android.Views
{
    public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

    public interface IViewParent : Java.Lang.IJavaObject { }

    public class View : Java.Lang.Object
    {
        ViewStates visibility;
        bool enabled = true;
        internal ViewGroup parentGroup;
        IOnClickListener clickListener;

        public View(Context context) { Context = context; }
        public View(Context context, IAttributeSet attrs) : this(context) { }
        public View(Context context, IAttributeSet attrs, int defStyleAttr) : this(context) { }
        public View(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : this(context) { }
        public View(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) { }

        public Context Context { get; }
        public virtual int Id { get; set; } = -1;
        public virtual ViewStates Visibility { get => visibility; set => visibility = value; }
        public virtual bool Enabled { get => enabled; set => enabled = value; }
        public Java.Lang.Object Tag { get; set; }
        public IViewParent Parent => parentGroup;
        public ViewGroup.LayoutParams LayoutParameters { get; set; }
        public bool Clickable { get; set; } = true;
        public bool Focusable { get; set; }
        public bool FocusableInTouchMode { get; set; }
        public bool Selected { get; set; }
        public bool Activated { get; set; }
        public bool LongClickable { get; set; }
        public float Alpha { get; set; } = 1;
        public float Rotation { get; set; }
        public float ScaleX { get; set; } = 1;
        public float ScaleY { get; set; } = 1;
        public float TranslationX { get; set; }
        public float TranslationY { get; set; }
        public float Elevation { get; set; }
        /// <summary>
        /// Every view is 1080 wide and 100 high here from the start, while an Android view measures
        /// 0 by 0 until it is laid out.
        /// </summary>
        public int Width { get; set; } = 1080;
        public int Height { get; set; } = 100;
        public int MeasuredWidth => Width;
        public int MeasuredHeight => Height;
        public int Left { get; set; }
        public int Top { get; set; }
        public int Right => Left + Width;
        public int Bottom => Top + Height;
        public int PaddingLeft { get; private set; }
        public int PaddingTop { get; private set; }
        public int PaddingRight { get; private set; }
        public int PaddingBottom { get; private set; }
        public Graphics.Drawables.Drawable Background { get; set; }
        /// <summary>
        /// Always null here, while an attached Android view gives its window's token.
        /// </summary>
        public OS.IBinder WindowToken => null;
        public View RootView { get { View v = this; while (v.parentGroup != null) v = v.parentGroup; return v; } }
        public Android.Views.Animations.Animation Animation { get; private set; }
        /// <summary>
        /// Only visibility up the parent chain counts here, so a detached view can be shown;
        /// Android also requires the view to be attached to a window.
        /// </summary>
        public bool IsShown { get { for (View v = this; v != null; v = v.parentGroup) if (v.Visibility != ViewStates.Visible) return false; return true; } }
        public Android.Content.Res.Resources Resources => Context?.Resources;

        public event EventHandler Click;
        public event EventHandler<LongClickEventArgs> LongClick;
        public event EventHandler<TouchEventArgs> Touch;
        public event EventHandler<FocusChangeEventArgs> FocusChange;
        public event EventHandler<KeyEventArgs> KeyPress;

        public interface IOnClickListener : Java.Lang.IJavaObject { void OnClick(View v); }
        public interface IOnTouchListener : Java.Lang.IJavaObject { bool OnTouch(View v, MotionEvent e); }
        public void SetOnClickListener(IOnClickListener listener) => clickListener = listener;
        /// <summary>
        /// The listener is dropped here, so OnTouch is never called, unlike Android.
        /// </summary>
        public void SetOnTouchListener(IOnTouchListener listener) { }

        /// <summary>The user taps the view.</summary>
        public virtual bool PerformClick()
        {
            // On Android, PerformClick calls the listener even on a disabled view and returns true
            // only if one was attached; this stub skips disabled views and returns true whenever
            // the view is enabled.
            if (!Enabled) return false;
            Click?.Invoke(this, EventArgs.Empty);
            clickListener?.OnClick(this);
            return true;
        }

        /// <summary>
        /// Fires even on a disabled view and always returns true, while Android returns whether a
        /// long-click listener handled it.
        /// </summary>
        public bool PerformLongClick() { LongClick?.Invoke(this, new LongClickEventArgs(true)); return true; }
        public bool HasClickHandler => Click != null || clickListener != null;
        /// <summary>
        /// Raises a gained-focus change and returns true even for a view that is not focusable,
        /// while Android refuses focus there and returns false.
        /// </summary>
        public bool RequestFocus() { FocusChange?.Invoke(this, new FocusChangeEventArgs(true)); return true; }
        public bool RequestFocus(FocusSearchDirection direction) => RequestFocus();
        public void ClearFocus() => FocusChange?.Invoke(this, new FocusChangeEventArgs(false));

        public View FindViewById(int id) => FindViewTraversal(id);
        public T FindViewById<T>(int id) where T : View => (T)FindViewTraversal(id);
        public View FindViewWithTag(Java.Lang.Object tag) => All().FirstOrDefault(v => Equals(v.Tag, tag));
        internal virtual View FindViewTraversal(int id) => Id == id ? this : null;
        public virtual IEnumerable<View> All() { yield return this; }

        public void SetBackgroundColor(Graphics.Color color) { Background = new Graphics.Drawables.ColorDrawable(color); }
        public void SetBackgroundResource(int resId) { Background = new Graphics.Drawables.Drawable { ResourceId = resId }; }
        public void SetBackgroundDrawable(Graphics.Drawables.Drawable d) { Background = d; }
        public void SetPadding(int left, int top, int right, int bottom) { PaddingLeft = left; PaddingTop = top; PaddingRight = right; PaddingBottom = bottom; }
        public void StartAnimation(Android.Views.Animations.Animation animation) { Animation = animation; }
        public void ClearAnimation() { Animation = null; }
        public virtual void Invalidate() { }
        public void PostInvalidate() { }
        public void RequestLayout() { }
        public void RefreshDrawableState() { }
        /// <summary>Moves the view to the end of its parent's children (drawn last, on top).</summary>
        public void BringToFront() { var p = parentGroup; if (p == null) return; p.RemoveView(this); p.AddView(this); }
        public bool VerticalScrollBarEnabled { get; set; } = true;
        public int MinimumHeight { get; private set; }
        public void SetMinimumHeight(int minHeight) { MinimumHeight = minHeight; }
        public bool Post(Action action) { Phone.Post(action); return true; }
        public bool Post(Java.Lang.IRunnable r) { Phone.Post(r.Run); return true; }
        public bool PostDelayed(Action action, long ms) { Phone.PostDelayed(action, ms, action); return true; }
        public bool PostDelayed(Java.Lang.IRunnable r, long ms) { Phone.PostDelayed(r.Run, ms, r); return true; }
        public bool RemoveCallbacks(Java.Lang.IRunnable r) { Phone.RemoveDelayed(r); return true; }
        /// <summary>
        /// Measure is empty, and nothing here calls OnMeasure, OnDraw, OnLayout, OnSizeChanged,
        /// OnVisibilityChanged or the attach and detach callbacks, all of which Android calls
        /// itself.
        /// </summary>
        public void Measure(int widthSpec, int heightSpec) { }
        public int ScrollX { get => scrollX; set => ScrollTo(value, scrollY); }
        public int ScrollY { get => scrollY; set => ScrollTo(scrollX, value); }
        int scrollX, scrollY;
        public virtual void ScrollTo(int x, int y)
        {
            if (x == scrollX && y == scrollY) return;
            int oldX = scrollX, oldY = scrollY;
            scrollX = x; scrollY = y;
            OnScrollChanged(x, y, oldX, oldY);
        }
        public void ScrollBy(int x, int y) => ScrollTo(scrollX + x, scrollY + y);
        protected virtual void OnScrollChanged(int l, int t, int oldl, int oldt) { }
        protected void SetMeasuredDimension(int w, int h) { Width = w; Height = h; }
        protected virtual void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) { }
        protected virtual void OnDraw(Graphics.Canvas canvas) { }
        protected virtual void OnAttachedToWindow() { }
        protected virtual void OnDetachedFromWindow() { }
        protected virtual void OnSizeChanged(int w, int h, int oldw, int oldh) { }
        protected virtual void OnLayout(bool changed, int left, int top, int right, int bottom) { }
        protected virtual void OnVisibilityChanged(View changedView, ViewStates visibility) { }
        public ViewPropertyAnimator Animate() => new ViewPropertyAnimator(this);

        /// <summary>Applies one attribute of the layout file the view was inflated from.</summary>
        protected internal virtual void ApplyXmlAttribute(string name, string value)
        {
            switch (name)
            {
                case "visibility": Visibility = value == "gone" ? ViewStates.Gone : value == "invisible" ? ViewStates.Invisible : ViewStates.Visible; break;
                case "enabled": Enabled = value != "false"; break;
                case "tag": Tag = Phone.ResolveText(value); break;
            }
        }

        public class LongClickEventArgs : EventArgs { public LongClickEventArgs(bool handled) { Handled = handled; } public bool Handled { get; set; } }
        public class TouchEventArgs : EventArgs { public TouchEventArgs(bool handled, MotionEvent e) { Handled = handled; Event = e; } public bool Handled { get; set; } public MotionEvent Event { get; } }
        public class FocusChangeEventArgs : EventArgs { public FocusChangeEventArgs(bool hasFocus) { HasFocus = hasFocus; } public bool HasFocus { get; } }
        public class KeyEventArgs : EventArgs { public bool Handled { get; set; } public Keycode KeyCode { get; set; } public KeyEvent Event { get; set; } }

        public static class MeasureSpec
        {
            public static int GetSize(int spec) => spec & 0x3fffffff;
            public static MeasureSpecMode GetMode(int spec) => (MeasureSpecMode)(spec & unchecked((int)0xc0000000));
            public static int MakeMeasureSpec(int size, MeasureSpecMode mode) => size | (int)mode;
        }
    }

    public enum MeasureSpecMode { Unspecified = 0, Exactly = 0x40000000, AtMost = unchecked((int)0x80000000) }
    public enum FocusSearchDirection { Down = 130, Up = 33 }

    public class ViewPropertyAnimator : Java.Lang.Object
    {
        readonly View view;
        internal ViewPropertyAnimator(View view) { this.view = view; }
        /// <summary>
        /// Each property takes its end value at once, and SetDuration, SetStartDelay and Start do
        /// nothing, while Android animates the change over time.
        /// </summary>
        public ViewPropertyAnimator Alpha(float v) { view.Alpha = v; return this; }
        public ViewPropertyAnimator TranslationY(float v) { view.TranslationY = v; return this; }
        public ViewPropertyAnimator TranslationX(float v) { view.TranslationX = v; return this; }
        public ViewPropertyAnimator Rotation(float v) { view.Rotation = v; return this; }
        public ViewPropertyAnimator SetDuration(long ms) => this;
        public ViewPropertyAnimator SetStartDelay(long ms) => this;
        public void Start() { }
    }

    public class ViewGroup : View, IViewParent
    {
        readonly List<View> children = new List<View>();
        public ViewGroup(Context context) : base(context) { }
        public ViewGroup(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public ViewGroup(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs) { }

        public int ChildCount => children.Count;
        public View GetChildAt(int index) => index >= 0 && index < children.Count ? children[index] : null;
        public int IndexOfChild(View child) => children.IndexOf(child);
        public IReadOnlyList<View> Children => children;

        public virtual void AddView(View child) => AddView(child, -1);
        public virtual void AddView(View child, int index)
        {
            if (child.parentGroup != null) throw new Java.Lang.IllegalArgumentException("The specified child already has a parent.");
            child.parentGroup = this;
            if (index < 0 || index > children.Count) children.Add(child); else children.Insert(index, child);
        }
        public virtual void AddView(View child, LayoutParams lp) { child.LayoutParameters = lp; AddView(child, -1); }
        public virtual void AddView(View child, int index, LayoutParams lp) { child.LayoutParameters = lp; AddView(child, index); }
        public virtual void AddView(View child, int width, int height) => AddView(child, new LayoutParams(width, height));
        public virtual void RemoveView(View child) { if (children.Remove(child)) child.parentGroup = null; }
        public void RemoveViewAt(int index) => RemoveView(children[index]);
        public virtual void RemoveAllViews() { foreach (var c in children) c.parentGroup = null; children.Clear(); }
        public void RemoveAllViewsInLayout() => RemoveAllViews();
        public bool ClipChildren { get; set; }
        public bool ClipToPadding { get; set; }
        public DescendantFocusability DescendantFocusability { get; set; }

        internal override View FindViewTraversal(int id)
        {
            if (Id == id) return this;
            foreach (var c in children.ToList()) { var v = c.FindViewTraversal(id); if (v != null) return v; }
            return null;
        }

        public override IEnumerable<View> All()
        {
            yield return this;
            foreach (var c in children.ToList()) foreach (var v in c.All()) yield return v;
        }

        public class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1, FillParent = -1, WrapContent = -2;
            public LayoutParams(int width, int height) { Width = width; Height = height; }
            public LayoutParams(LayoutParams source) : this(source.Width, source.Height) { }
            public int Width { get; set; }
            public int Height { get; set; }
        }

        public class MarginLayoutParams : LayoutParams
        {
            public MarginLayoutParams(int width, int height) : base(width, height) { }
            public MarginLayoutParams(LayoutParams source) : base(source) { }
            public int LeftMargin { get; set; }
            public int TopMargin { get; set; }
            public int RightMargin { get; set; }
            public int BottomMargin { get; set; }
            public void SetMargins(int left, int top, int right, int bottom) { LeftMargin = left; TopMargin = top; RightMargin = right; BottomMargin = bottom; }
        }
    }

    public enum DescendantFocusability { BeforeDescendants = 0x20000, AfterDescendants = 0x40000, BlockDescendants = 0x60000 }
}
