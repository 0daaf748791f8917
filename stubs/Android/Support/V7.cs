// The Android host's stand-in: the v7 support library (AppCompat activity and action bar, toolbar, recycler view, card view).

namespace Android.Support.V7.App
{
    using System;
    using Android.Content;
    using Android.Support.V4.Widget;
    using Android.Views;
    using Toolbar = Android.Support.V7.Widget.Toolbar;

    public class AppCompatActivity : Android.Support.V4.App.FragmentActivity
    {
        public ActionBar SupportActionBar { get; private set; }
        /// <summary>
        /// Each call makes a new ActionBar that only stores flags and has no tie to the toolbar,
        /// unlike AppCompat, whose action bar drives the toolbar's title.
        /// </summary>
        public void SetSupportActionBar(Toolbar toolbar) { SupportActionBar = toolbar == null ? null : new ActionBar(); }
    }

    /// <summary>The action bar a toolbar stands for; keeps its display flags.</summary>
    public class ActionBar : Java.Lang.Object
    {
        internal ActionBar() { }
        public bool DisplayShowTitleEnabled { get; private set; } = true;
        public void SetDisplayShowTitleEnabled(bool showTitle) { DisplayShowTitleEnabled = showTitle; }
    }

    /// <summary>Ties a toolbar's navigation button to a drawer: a tap opens or closes the start drawer.</summary>
    public class ActionBarDrawerToggle : Java.Lang.Object, DrawerLayout.IDrawerListener
    {
        readonly DrawerLayout drawerLayout;
        const int Start = (int)GravityFlags.Start;

        public ActionBarDrawerToggle(Android.App.Activity activity, DrawerLayout drawerLayout, Toolbar toolbar, int openDrawerContentDescRes, int closeDrawerContentDescRes)
        {
            this.drawerLayout = drawerLayout;
            if (toolbar != null) toolbar.NavigationClick += (s, e) => { if (DrawerIndicatorEnabled) Toggle(); };
        }

        public bool DrawerIndicatorEnabled { get; set; } = true;
        /// <summary>
        /// Empty in this stub; the library's SyncState sets the indicator icon to match whether the
        /// drawer is open.
        /// </summary>
        public void SyncState() { }

        void Toggle()
        {
            int mode = drawerLayout.GetDrawerLockMode(Start);
            if (drawerLayout.IsDrawerOpen(Start)) { if (mode != DrawerLayout.LockModeLockedOpen) drawerLayout.CloseDrawer(Start); }
            else if (mode != DrawerLayout.LockModeLockedClosed) drawerLayout.OpenDrawer(Start);
        }

        /// <summary>
        /// These drawer callbacks do nothing here, while the library's toggle uses them to turn its
        /// icon between drawer indicator and arrow.
        /// </summary>
        public virtual void OnDrawerClosed(View drawerView) { }
        public virtual void OnDrawerOpened(View drawerView) { }
        public virtual void OnDrawerSlide(View drawerView, float slideOffset) { }
        public virtual void OnDrawerStateChanged(int newState) { }
    }

    public class AlertDialog : Android.App.AlertDialog
    {
        public AlertDialog(Context context) : base(context) { }

        public new class Builder : Android.App.AlertDialog.Builder
        {
            public Builder(Context context) : base(context) { }
            public new Builder SetTitle(string text) { base.SetTitle(text); return this; }
            public new Builder SetTitle(int resId) { base.SetTitle(resId); return this; }
            public new Builder SetMessage(string text) { base.SetMessage(text); return this; }
            public new Builder SetMessage(int resId) { base.SetMessage(resId); return this; }
            public new Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) { base.SetPositiveButton(text, handler); return this; }
            public new Builder SetPositiveButton(int resId, EventHandler<DialogClickEventArgs> handler) { base.SetPositiveButton(resId, handler); return this; }
            public new AlertDialog Create() { var d = new AlertDialog(context); Fill(d); return d; }
            public new AlertDialog Show() { var d = Create(); d.Show(); return d; }
        }
    }
}

namespace Android.Support.V7.Widget
{
    using System;
    using System.Collections.Generic;
    using Android.Content;
    using Android.Util;
    using Android.Views;
    using Android.Widget;

    public class Toolbar : ViewGroup
    {
        public Toolbar(Context context) : base(context) { }
        public Toolbar(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public Android.Graphics.Drawables.Drawable NavigationIcon { get; set; }
        public void SetNavigationIcon(int resId) { NavigationIcon = new Android.Graphics.Drawables.Drawable { ResourceId = resId }; }
        public event EventHandler<NavigationClickEventArgs> NavigationClick;

        /// <summary>The user taps the navigation button (drawer indicator or back arrow).</summary>
        public void ClickNavigation() => NavigationClick?.Invoke(this, new NavigationClickEventArgs(this));

        public class NavigationClickEventArgs : EventArgs
        {
            public NavigationClickEventArgs(View v) { V = v; }
            public View V { get; }
        }
    }

    public class CardView : FrameLayout
    {
        public CardView(Context context) : base(context) { }
        public CardView(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class LinearLayoutManager : RecyclerView.LayoutManager
    {
        public const int Horizontal = 0, Vertical = 1;
        public LinearLayoutManager(Context context) { }
        public int Orientation { get; set; } = Vertical;
    }

    /// <summary>Keeps its adapter and layout manager; the device renders its rows with RenderRows.</summary>
    public class RecyclerView : ViewGroup
    {
        public const int ScrollStateIdle = 0, ScrollStateDragging = 1, ScrollStateSettling = 2;
        Adapter adapter;
        LayoutManager layout;
        readonly List<OnScrollListener> scrollListeners = new List<OnScrollListener>();

        public RecyclerView(Context context) : base(context) { }
        public RecyclerView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public int ScrollState { get; private set; }
        /// <summary>How far the rows have been scrolled.</summary>
        public int ScrollOffsetX { get; private set; }
        public int ScrollOffsetY { get; private set; }

        public void SetAdapter(Adapter adapter) => this.adapter = adapter;
        public Adapter GetAdapter() => adapter;
        public void SetLayoutManager(LayoutManager layout) => this.layout = layout;

        public void AddOnScrollListener(OnScrollListener listener) => scrollListeners.Add(listener);
        public void ClearOnScrollListeners() => scrollListeners.Clear();

        /// <summary>
        /// Ignores direction and scroll position: any horizontal list with at least one item
        /// reports true, whereas RecyclerView answers whether content is left to scroll that way.
        /// </summary>
        public bool CanScrollHorizontally(int direction) =>
            layout is LinearLayoutManager l && l.Orientation == LinearLayoutManager.Horizontal && (adapter?.ItemCount ?? 0) > 0;

        public void ScrollBy(int x, int y)
        {
            if (layout == null) return;
            // Offsets grow by the full amount with no bound, unlike RecyclerView, which scrolls
            // only as far as its content allows.
            ScrollOffsetX += x; ScrollOffsetY += y;
            foreach (var l in scrollListeners.ToArray()) l.OnScrolled(this, x, y);
        }

        /// <summary>The rows as the adapter builds them: a view holder created and bound for each position.</summary>
        public IList<View> RenderRows()
        {
            var rows = new List<View>();
            if (adapter == null) return rows;
            for (int i = 0; i < adapter.ItemCount; i++)
            {
                var holder = adapter.OnCreateViewHolder(this, adapter.GetItemViewType(i));
                holder.AdapterPosition = i;
                adapter.OnBindViewHolder(holder, i);
                rows.Add(holder.ItemView);
            }
            return rows;
        }

        /// <summary>The user taps row n.</summary>
        public void PickRow(int n) => RenderRows()[n].PerformClick();

        /// <summary>The user drags the list to its last row.</summary>
        public void ScrollToEnd()
        {
            SetScrollState(ScrollStateDragging);
            ScrollBy(0, Math.Max(0, (adapter?.ItemCount ?? 0) * 100 - Height - ScrollOffsetY));
            SetScrollState(ScrollStateIdle);
        }

        void SetScrollState(int state)
        {
            if (ScrollState == state) return;
            ScrollState = state;
            foreach (var l in scrollListeners.ToArray()) l.OnScrollStateChanged(this, state);
        }

        public abstract class Adapter : Java.Lang.Object
        {
            public abstract int ItemCount { get; }
            public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);
            public abstract void OnBindViewHolder(ViewHolder holder, int position);
            public virtual int GetItemViewType(int position) => 0;
            /// <summary>
            /// Empty here, unlike RecyclerView, which rebinds its visible rows.
            /// </summary>
            public void NotifyDataSetChanged() { }
        }

        public abstract class ViewHolder : Java.Lang.Object
        {
            protected ViewHolder(View itemView) { ItemView = itemView; }
            public View ItemView { get; }
            public int AdapterPosition { get; internal set; } = -1;
        }

        public abstract class LayoutManager : Java.Lang.Object { }

        public abstract class OnScrollListener : Java.Lang.Object
        {
            public virtual void OnScrolled(RecyclerView recyclerView, int dx, int dy) { }
            public virtual void OnScrollStateChanged(RecyclerView recyclerView, int newState) { }
        }
    }
}
