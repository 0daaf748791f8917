// The Android host's stand-in: layout containers, images, and adapter-backed lists.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Util;
using Android.Views;
using AndroidHost;

namespace Android.Widget
{
    public enum Orientation { Horizontal = 0, Vertical = 1 }

    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context) { }
        public FrameLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public FrameLayout(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs) { }
        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int w, int h) : base(w, h) { }
            public LayoutParams(int w, int h, GravityFlags gravity) : base(w, h) { Gravity = gravity; }
            public GravityFlags Gravity { get; set; }
        }
    }

    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context) { }
        public LinearLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public LinearLayout(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs) { }
        public Orientation Orientation { get; set; }
        /// <summary>
        /// Ignored in this stub, while Android uses the gravity to place the children.
        /// </summary>
        public void SetGravity(GravityFlags g) { }
        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int w, int h) : base(w, h) { }
            public LayoutParams(int w, int h, float weight) : base(w, h) { Weight = weight; }
            public LayoutParams(ViewGroup.LayoutParams source) : base(source) { }
            public float Weight { get; set; }
            public GravityFlags Gravity { get; set; }
        }
    }

    public class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context) : base(context) { }
        public RelativeLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int w, int h) : base(w, h) { }
            /// <summary>
            /// Rules are dropped here, while Android positions the child by them.
            /// </summary>
            public void AddRule(LayoutRules verb) { }
            public void AddRule(LayoutRules verb, int anchor) { }
        }
    }

    public enum LayoutRules { AlignParentBottom = 12, AlignParentTop = 10, CenterInParent = 13, Below = 3, RightOf = 1, AlignParentRight = 11, AlignParentLeft = 9, CenterHorizontal = 14, CenterVertical = 15 }

    public class ScrollView : FrameLayout
    {
        public ScrollView(Context context) : base(context) { }
        public ScrollView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        /// <summary>
        /// Jumps straight to the position here, while Android animates the scroll.
        /// </summary>
        public void SmoothScrollTo(int x, int y) => ScrollTo(x, y);
        /// <summary>
        /// Returns true without scrolling here, while Android scrolls to the top or bottom.
        /// </summary>
        public bool FullScroll(FocusSearchDirection direction) => true;
        /// <summary>
        /// Nothing in this stub raises ScrollChange, while Android raises it whenever the scroll
        /// position changes.
        /// </summary>
        public event EventHandler<ScrollChangeEventArgs> ScrollChange;
    }

    public class ScrollChangeEventArgs : EventArgs { public int ScrollX { get; set; } public int ScrollY { get; set; } public int OldScrollX { get; set; } public int OldScrollY { get; set; } }

    public class HorizontalScrollView : FrameLayout
    {
        public HorizontalScrollView(Context context) : base(context) { }
        public HorizontalScrollView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        /// <summary>
        /// Does nothing here, while Android flings the content.
        /// </summary>
        public virtual void Fling(int velocityX) { }
    }

    public class TableLayout : LinearLayout
    {
        public TableLayout(Context context) : base(context) { }
        public TableLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class TableRow : LinearLayout
    {
        public TableRow(Context context) : base(context) { }
        public TableRow(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class ImageView : View
    {
        public ImageView(Context context) : base(context) { }
        public ImageView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public ImageView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs) { }
        public int ImageResource { get; private set; }
        public Android.Graphics.Bitmap Bitmap { get; private set; }
        public Android.Graphics.Drawables.Drawable Drawable { get; private set; }
        public ScaleType ScaleTypeValue { get; private set; }
        /// <summary>
        /// Each setter keeps its own value here, so a bitmap set after a resource leaves
        /// ImageResource unchanged; on Android each call replaces the one image shown.
        /// </summary>
        public void SetImageResource(int resId) { ImageResource = resId; }
        public void SetImageBitmap(Android.Graphics.Bitmap bitmap) { Bitmap = bitmap; }
        public void SetImageDrawable(Android.Graphics.Drawables.Drawable d) { Drawable = d; }
        public void SetScaleType(ScaleType type) { ScaleTypeValue = type; }
        public void SetColorFilter(Android.Graphics.Color color) { }
        public enum ScaleType { FitXy, FitCenter, CenterCrop, Center, CenterInside, Matrix }
    }

    public class ImageButton : ImageView
    {
        public ImageButton(Context context) : base(context) { }
        public ImageButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class ProgressBar : View
    {
        public ProgressBar(Context context) : base(context) { }
        public ProgressBar(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public int Progress { get; set; }
        public int Max { get; set; } = 100;
        public bool Indeterminate { get; set; }
    }

    public class RadioGroup : LinearLayout
    {
        public RadioGroup(Context context) : base(context) { }
        public RadioGroup(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public int CheckedRadioButtonId { get; private set; } = -1;
        public event EventHandler<CheckedChangeEventArgs> CheckedChange;
        public void Check(int id) { var b = FindViewById<RadioButton>(id); if (b != null) b.Checked = true; }
        /// <summary>
        /// Clears without raising CheckedChange here, while Android's ClearCheck reports a change
        /// to -1.
        /// </summary>
        public void ClearCheck() { foreach (var b in Children.OfType<RadioButton>()) b.Checked = false; CheckedRadioButtonId = -1; }

        internal void ChildChecked(CompoundButton button, bool isChecked)
        {
            if (!isChecked) { if (CheckedRadioButtonId == button.Id) CheckedRadioButtonId = -1; return; }
            foreach (var other in Children.OfType<RadioButton>()) if (other != button) other.Checked = false;
            CheckedRadioButtonId = button.Id;
            CheckedChange?.Invoke(this, new CheckedChangeEventArgs(this, button.Id));
        }

        public class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(RadioGroup group, int checkedId) { Group = group; CheckedId = checkedId; }
            public RadioGroup Group { get; }
            public int CheckedId { get; }
        }
    }

    // ---- adapters ----

    public interface IAdapter : Java.Lang.IJavaObject
    {
        int Count { get; }
        Java.Lang.Object GetItem(int position);
        long GetItemId(int position);
        View GetView(int position, View convertView, ViewGroup parent);
    }

    public interface IListAdapter : IAdapter { }
    public interface ISpinnerAdapter : IAdapter { }

    public abstract class BaseAdapter : Java.Lang.Object, IListAdapter, ISpinnerAdapter
    {
        public event EventHandler Changed;
        public abstract int Count { get; }
        public abstract Java.Lang.Object GetItem(int position);
        public abstract long GetItemId(int position);
        public abstract View GetView(int position, View convertView, ViewGroup parent);
        public virtual View GetDropDownView(int position, View convertView, ViewGroup parent) => GetView(position, convertView, parent);
        public virtual int ViewTypeCount => 1;
        public virtual int GetItemViewType(int position) => 0;
        public virtual bool IsEnabled(int position) => true;
        public virtual bool HasStableIds => false;
        public virtual bool IsEmpty => Count == 0;
        public virtual void NotifyDataSetChanged() => Changed?.Invoke(this, EventArgs.Empty);
        public void NotifyDataSetInvalidated() => NotifyDataSetChanged();
    }

    public abstract class BaseAdapter<T> : BaseAdapter
    {
        public abstract T this[int position] { get; }
        public override Java.Lang.Object GetItem(int position) => this[position] as Java.Lang.Object ?? (this[position] == null ? null : (Java.Lang.Object)this[position].ToString());
    }

    public class ArrayAdapter : BaseAdapter
    {
        protected readonly Context context;
        readonly int resource;
        readonly int textViewId;
        protected readonly List<object> items;
        public ArrayAdapter(Context context, int resource) : this(context, resource, 0, new List<object>()) { }
        public ArrayAdapter(Context context, int resource, System.Collections.IList objects) : this(context, resource, 0, objects) { }
        public ArrayAdapter(Context context, int resource, int textViewResourceId, System.Collections.IList objects)
        {
            this.context = context; this.resource = resource; textViewId = textViewResourceId;
            items = objects.Cast<object>().ToList();
        }
        public Context Context => context;
        public static ArrayAdapter CreateFromResource(Context context, int textArrayResId, int textViewResId) =>
            new ArrayAdapter(context, textViewResId, context.Resources.GetStringArray(textArrayResId));
        public override int Count => items.Count;
        public override Java.Lang.Object GetItem(int position) => items[position] as Java.Lang.Object ?? (Java.Lang.Object)items[position]?.ToString();
        public override long GetItemId(int position) => position;
        /// <summary>
        /// The drop-down resource is ignored, so GetDropDownView inflates the normal row resource,
        /// while Android uses this one for drop-down rows.
        /// </summary>
        public void SetDropDownViewResource(int resource) { }
        public void Clear() { items.Clear(); NotifyDataSetChanged(); }
        public void AddAll(System.Collections.ICollection c) { foreach (var o in c) items.Add(o); NotifyDataSetChanged(); }
        public void Add(Java.Lang.Object o) { items.Add(o); NotifyDataSetChanged(); }
        /// <summary>
        /// Matches by ToString text here, while Android compares items with equals.
        /// </summary>
        public int GetPosition(Java.Lang.Object o) => items.FindIndex(i => Equals(i?.ToString(), o?.ToString()));

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var view = convertView ?? LayoutInflater.From(context).Inflate(resource, parent, false);
            var text = textViewId != 0 ? view.FindViewById<TextView>(textViewId) : view as TextView ?? view.FindViewById<TextView>(Android.Resource.Id.Text1);
            if (text != null) text.Text = items[position]?.ToString();
            return view;
        }
    }

    public class ArrayAdapter<T> : ArrayAdapter
    {
        public ArrayAdapter(Context context, int resource) : base(context, resource) { }
        public ArrayAdapter(Context context, int resource, IList<T> objects) : base(context, resource, (System.Collections.IList)objects.ToList()) { }
        public ArrayAdapter(Context context, int resource, T[] objects) : base(context, resource, objects.ToList()) { }
        public ArrayAdapter(Context context, int resource, int textViewResourceId, IList<T> objects) : base(context, resource, textViewResourceId, objects.ToList()) { }
        public new T GetItem(int position) => (T)items[position];
        public void Add(T item) { items.Add(item); NotifyDataSetChanged(); }
        public void AddAll(ICollection<T> c) { foreach (var o in c) items.Add(o); NotifyDataSetChanged(); }
        public int GetPosition(T item) => items.IndexOf(item);
        public void Remove(T item) { items.Remove(item); NotifyDataSetChanged(); }
    }

    public abstract class AdapterView : ViewGroup
    {
        protected AdapterView(Context context) : base(context) { }
        protected AdapterView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public const int InvalidPosition = -1;

        public class ItemClickEventArgs : EventArgs
        {
            public ItemClickEventArgs(AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
            public AdapterView Parent { get; }
            public View View { get; }
            public int Position { get; }
            public long Id { get; }
        }

        public class ItemLongClickEventArgs : EventArgs
        {
            public ItemLongClickEventArgs(bool handled, AdapterView parent, View view, int position, long id) { Handled = handled; Parent = parent; View = view; Position = position; Id = id; }
            public bool Handled { get; set; }
            public AdapterView Parent { get; }
            public View View { get; }
            public int Position { get; }
            public long Id { get; }
        }

        public class ItemSelectedEventArgs : EventArgs
        {
            public ItemSelectedEventArgs(AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
            public AdapterView Parent { get; }
            public View View { get; }
            public int Position { get; }
            public long Id { get; }
        }

        public class NothingSelectedEventArgs : EventArgs
        {
            public NothingSelectedEventArgs(AdapterView parent) { Parent = parent; }
            public AdapterView Parent { get; }
        }

        public interface IOnItemClickListener : Java.Lang.IJavaObject { void OnItemClick(AdapterView parent, View view, int position, long id); }
        public interface IOnItemSelectedListener : Java.Lang.IJavaObject { void OnItemSelected(AdapterView parent, View view, int position, long id); void OnNothingSelected(AdapterView parent); }
    }

    public abstract class AdapterView<T> : AdapterView where T : class, IAdapter
    {
        T adapter;
        int selected = InvalidPosition;
        protected AdapterView(Context context) : base(context) { }
        protected AdapterView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public virtual T Adapter
        {
            get => adapter;
            set { adapter = value; AdapterChanged(); }
        }

        public virtual int Count => adapter?.Count ?? 0;
        public int SelectedItemPosition => selected;
        public Java.Lang.Object SelectedItem => selected >= 0 && selected < (adapter?.Count ?? 0) ? adapter.GetItem(selected) : null;
        /// <summary>
        /// Gives the selected position, not the adapter's item id that Android returns.
        /// </summary>
        public long SelectedItemId => selected;
        public View SelectedView => selected >= 0 && selected < (adapter?.Count ?? 0) ? adapter.GetView(selected, null, this) : null;
        public Java.Lang.Object GetItemAtPosition(int position) => adapter?.GetItem(position);
        public IOnItemClickListener OnItemClickListener { get; set; }
        public IOnItemSelectedListener OnItemSelectedListener { get; set; }

        public event EventHandler<ItemClickEventArgs> ItemClick;
        public event EventHandler<ItemLongClickEventArgs> ItemLongClick;
        public event EventHandler<ItemSelectedEventArgs> ItemSelected;
        public event EventHandler<NothingSelectedEventArgs> NothingSelected;

        protected virtual void AdapterChanged() { }

        /// <summary>The user taps the row at this position.</summary>
        public virtual void PerformItemClick(int position)
        {
            var view = adapter.GetView(position, null, this);
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, view, position, adapter.GetItemId(position)));
            OnItemClickListener?.OnItemClick(this, view, position, adapter.GetItemId(position));
        }

        /// <summary>
        /// Passes the position as the row id, while Android passes the adapter's item id.
        /// </summary>
        public void PerformItemLongClick(int position) =>
            ItemLongClick?.Invoke(this, new ItemLongClickEventArgs(true, this, adapter.GetView(position, null, this), position, position));

        public virtual void SetSelection(int position)
        {
            // ItemSelected fires on every call here, even when the position is unchanged, while a
            // Spinner on Android reports only a change of selection.
            selected = position;
            if (adapter == null || position < 0 || position >= adapter.Count) return;
            var view = adapter.GetView(position, null, this);
            ItemSelected?.Invoke(this, new ItemSelectedEventArgs(this, view, position, adapter.GetItemId(position)));
            OnItemSelectedListener?.OnItemSelected(this, view, position, adapter.GetItemId(position));
        }

        public void SetSelection(int position, bool animate) => SetSelection(position);
        protected void SelectQuietly(int position) { selected = position; }
    }

    public abstract class AbsListView : AdapterView<IListAdapter>
    {
        protected AbsListView(Context context) : base(context) { }
        protected AbsListView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public ChoiceMode ChoiceMode { get; set; }
        /// <summary>
        /// Every row counts as visible here, from 0 to Count - 1, whatever the screen would hold.
        /// </summary>
        public int FirstVisiblePosition => 0;
        public int LastVisiblePosition => Count - 1;
        public bool SmoothScrollbar { get; set; }
        public event EventHandler<ScrollEventArgs> Scroll;
        public event EventHandler<ScrollStateChangedEventArgs> ScrollStateChanged;
        /// <summary>
        /// Scrolling to a position and checking items do nothing in this stub, while Android
        /// scrolls and keeps each row's checked state.
        /// </summary>
        public void SmoothScrollToPosition(int position) { }
        public void SetItemChecked(int position, bool value) { }
        public interface IOnScrollListener : Java.Lang.IJavaObject
        {
            void OnScroll(AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount);
            void OnScrollStateChanged(AbsListView view, ScrollState scrollState);
        }

        /// <summary>The user scrolls to the end of the list.</summary>
        public void ScrollToEnd()
        {
            Scroll?.Invoke(this, new ScrollEventArgs(this, Math.Max(0, Count - 1), 1, Count));
            ScrollStateChanged?.Invoke(this, new ScrollStateChangedEventArgs(this, ScrollState.Idle));
        }

        public class ScrollEventArgs : EventArgs
        {
            public ScrollEventArgs(AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount) { View = view; FirstVisibleItem = firstVisibleItem; VisibleItemCount = visibleItemCount; TotalItemCount = totalItemCount; }
            public AbsListView View { get; }
            public int FirstVisibleItem { get; }
            public int VisibleItemCount { get; }
            public int TotalItemCount { get; }
        }

        public class ScrollStateChangedEventArgs : EventArgs
        {
            public ScrollStateChangedEventArgs(AbsListView view, ScrollState state) { View = view; ScrollState = state; }
            public AbsListView View { get; }
            public ScrollState ScrollState { get; }
        }
    }

    public enum ScrollState { Idle = 0, TouchScroll = 1, Fling = 2 }
    public enum ChoiceMode { None = 0, Single = 1, Multiple = 2 }

    public class ListView : AbsListView
    {
        public ListView(Context context) : base(context) { }
        public ListView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public ListView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs) { }
        public int DividerHeight { get; set; }
        public Android.Graphics.Drawables.Drawable Divider { get; set; }
        /// <summary>
        /// Header views are dropped here, while on Android they take the first positions and count
        /// in the list.
        /// </summary>
        public void AddHeaderView(View v) { }
        readonly List<View> footers = new List<View>();
        public void AddFooterView(View v) => footers.Add(v);
        public bool RemoveFooterView(View v) => footers.Remove(v);
        public int FooterViewsCount => footers.Count;
        /// <summary>As on Android, the footer rows count after the adapter's (and so in LastVisiblePosition and scrolling).</summary>
        public override int Count => base.Count + footers.Count;
    }

    public class GridView : AbsListView
    {
        public GridView(Context context) : base(context) { }
        public GridView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public int NumColumns { get; set; }
        public int ColumnWidth { get; set; }
    }

    public abstract class AbsSpinner : AdapterView<ISpinnerAdapter>
    {
        protected AbsSpinner(Context context) : base(context) { }
        protected AbsSpinner(Context context, IAttributeSet attrs) : base(context, attrs) { }
        bool reportPending;

        protected override void AdapterChanged()
        {
            // Android selects the first item at once when a spinner gets an adapter, and reports it
            // after the next layout unless the app has selected an item itself by then.
            SelectQuietly(Count > 0 ? 0 : InvalidPosition);
            reportPending = Count > 0;
            if (reportPending) Post(() => { if (reportPending && SelectedItemPosition >= 0 && SelectedItemPosition < Count) SetSelection(SelectedItemPosition); });
        }

        public override void SetSelection(int position)
        {
            reportPending = false;
            base.SetSelection(position);
        }
    }

    public class Spinner : AbsSpinner
    {
        public Spinner(Context context) : base(context) { }
        public Spinner(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public Spinner(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs) { }
        public string Prompt { get; set; }
        public void SetPopupBackgroundResource(int resId) { }
    }
}
