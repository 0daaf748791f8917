// The Android host's stand-in: the v4/v13 support library (support fragments, pager, drawer, compat helpers).
// Usings sit inside each namespace: Android.Support.V4.View would otherwise hide Android.Views.View.

namespace AndroidHost
{
    using System.Collections.Generic;
    using Android.Views;

    /// <summary>What the fragment pager adapters of both families share: a page is a fragment whose view the pager shows.</summary>
    public abstract class FragmentPagerAdapterCore<TFragment> : Android.Support.V4.View.PagerAdapter where TFragment : FragmentCore
    {
        readonly FragmentManagerCore<TFragment> manager;
        readonly bool keepFragments;
        readonly Dictionary<int, TFragment> kept = new Dictionary<int, TFragment>();

        /// <summary>keepFragments: FragmentPagerAdapter keeps a page's fragment when it is paged away; the state adapter removes it.</summary>
        protected FragmentPagerAdapterCore(FragmentManagerCore<TFragment> manager, bool keepFragments)
        {
            this.manager = manager;
            this.keepFragments = keepFragments;
        }

        public abstract TFragment GetItem(int position);

        public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
        {
            if (!keepFragments || !kept.TryGetValue(position, out var fragment))
            {
                fragment = GetItem(position);
                fragment.Id = container.Id;
                if (keepFragments) { fragment.Tag = "android:switcher:" + container.Id + ":" + position; kept[position] = fragment; }
            }
            var view = manager.Show(fragment, container);
            if (view != null && view.Parent == null) container.AddView(view);
            return fragment;
        }

        /// <summary>
        /// A kept fragment keeps its view, only unhooked from the pager, where the library detaches
        /// it and destroys the view; the state adapter removes the fragment without saving its
        /// state for later.
        /// </summary>
        public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object item)
        {
            var fragment = (TFragment)item;
            if (fragment.View?.Parent is ViewGroup parent) parent.RemoveView(fragment.View);
            if (!keepFragments) manager.Remove(fragment);
        }

        public override bool IsViewFromObject(View view, Java.Lang.Object item) => ((FragmentCore)item).View == view;
    }
}

namespace Android.Support.V4.App
{
    using Android.App;
    using Android.OS;

    public class Fragment : AndroidHost.FragmentCore
    {
        public FragmentActivity Activity => HostActivity as FragmentActivity;
        public FragmentManager FragmentManager => Activity?.SupportFragmentManager;
        public FragmentManager ChildFragmentManager => childManager ??= new FragmentManager(HostActivity);
        FragmentManager childManager;
    }

    public class FragmentManager : AndroidHost.FragmentManagerCore<Fragment>
    {
        internal FragmentManager(Android.App.Activity activity) : base(activity) { }
        public FragmentTransaction BeginTransaction() => new FragmentTransaction(this);
    }

    public class FragmentTransaction : AndroidHost.FragmentTransactionCore<Fragment, FragmentTransaction>
    {
        internal FragmentTransaction(FragmentManager manager) : base(manager) { }
    }

    public class FragmentActivity : Android.App.Activity
    {
        FragmentManager supportFragments;
        public FragmentManager SupportFragmentManager => supportFragments ??= new FragmentManager(this);
    }

    public class DialogFragment : Fragment
    {
        public Dialog Dialog { get; private set; }
        public virtual Dialog OnCreateDialog(Bundle savedInstanceState) => new Dialog(HostActivity);
        /// <summary>
        /// The manager and tag are ignored: the dialog is shown at once, over the phone's top
        /// activity, not later through a fragment transaction, and OnCreateDialog always gets a
        /// null bundle.
        /// </summary>
        public void Show(FragmentManager manager, string tag)
        {
            HostActivity = AndroidHost.Phone.Top;
            Dialog = OnCreateDialog(null);
            var view = OnCreateView(Android.Views.LayoutInflater.From(HostActivity), null, null);
            if (view != null) Dialog.SetContentView(view);
            Dialog.Show();
        }
        /// <summary>
        /// Closes only the dialog, with no fragment transaction.
        /// </summary>
        public void Dismiss() => Dialog?.Dismiss();
    }

    public abstract class FragmentPagerAdapter : AndroidHost.FragmentPagerAdapterCore<Fragment>
    {
        protected FragmentPagerAdapter(FragmentManager fm) : base(fm, true) { }
    }

    public abstract class FragmentStatePagerAdapter : AndroidHost.FragmentPagerAdapterCore<Fragment>
    {
        protected FragmentStatePagerAdapter(FragmentManager fm) : base(fm, false) { }
    }
}

namespace Android.Support.V13.App
{
    /// <summary>Pages are platform fragments (Android.App.Fragment) kept by the platform FragmentManager.</summary>
    public abstract class FragmentStatePagerAdapter : AndroidHost.FragmentPagerAdapterCore<Android.App.Fragment>
    {
        protected FragmentStatePagerAdapter(Android.App.FragmentManager fm) : base(fm, false) { }
    }
}

namespace Android.Support.V4.View
{
    using System;
    using System.Collections.Generic;
    using Android.Content;
    using Android.Util;
    using Android.Views;
    using AndroidHost;
    using View = Android.Views.View;

    public abstract class PagerAdapter : Java.Lang.Object
    {
        public const int PositionUnchanged = -1, PositionNone = -2;
        internal event Action Changed;
        public abstract int Count { get; }
        public virtual Java.Lang.Object InstantiateItem(ViewGroup container, int position) => throw new NotSupportedException("Required method instantiateItem was not overridden");
        public virtual void DestroyItem(ViewGroup container, int position, Java.Lang.Object item) => throw new NotSupportedException("Required method destroyItem was not overridden");
        public abstract bool IsViewFromObject(View view, Java.Lang.Object item);
        public virtual int GetItemPosition(Java.Lang.Object item) => PositionUnchanged;
        public virtual Java.Lang.ICharSequence GetPageTitleFormatted(int position) => null;
        public string GetPageTitle(int position) => GetPageTitleFormatted(position)?.ToString();
        public virtual void NotifyDataSetChanged() => Changed?.Invoke();
    }

    /// <summary>Shows the adapter's current page as its one child.</summary>
    public class ViewPager : ViewGroup
    {
        public const int ScrollStateIdle = 0, ScrollStateDragging = 1, ScrollStateSettling = 2;

        PagerAdapter adapter;
        int current;
        int scrollState;
        bool populated, populateQueued;
        readonly Dictionary<int, Java.Lang.Object> pages = new Dictionary<int, Java.Lang.Object>();
        readonly List<IOnPageChangeListener> listeners = new List<IOnPageChangeListener>();

        public ViewPager(Context context) : base(context) { }
        public ViewPager(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public event EventHandler<PageSelectedEventArgs> PageSelected;
        public event EventHandler<PageScrollStateChangedEventArgs> PageScrollStateChanged;

        public PagerAdapter Adapter
        {
            get => adapter;
            set
            {
                if (adapter != null)
                {
                    adapter.Changed -= DataSetChanged;
                    foreach (var p in pages) adapter.DestroyItem(this, p.Key, p.Value);
                    pages.Clear();
                }
                adapter = value;
                current = 0;
                populated = false;
                if (adapter != null) { adapter.Changed += DataSetChanged; RequestPopulate(); }
                AdapterChanged?.Invoke();
            }
        }

        internal event Action AdapterChanged;

        public int CurrentItem { get => current; set => SetCurrentItem(value, populated); }

        public void SetCurrentItem(int item, bool smoothScroll)
        {
            if (adapter == null || adapter.Count <= 0) return;
            item = Math.Max(0, Math.Min(item, adapter.Count - 1));
            if (item == current && populated) return;
            bool changed = item != current;
            current = item;
            if (populated) Populate(); else RequestPopulate();
            if (changed)
            {
                PageSelected?.Invoke(this, new PageSelectedEventArgs(item));
                foreach (var l in listeners.ToArray()) l.OnPageSelected(item);
            }
            // A smooth move goes straight to settling and back to idle on the next posted turn,
            // with no dragging state and no OnPageScrolled calls, unlike the library's animated
            // scroll.
            if (changed && smoothScroll)
            {
                SetScrollState(ScrollStateSettling);
                Phone.Post(() => SetScrollState(ScrollStateIdle));
            }
        }

        /// <summary>The page as the device shows it; PickRow is the user swiping to page n.</summary>
        public string Describe() => "page [" + current + "] of " + (adapter?.Count ?? 0);
        public void PickRow(int n) => SetCurrentItem(n, true);

        public void AddOnPageChangeListener(IOnPageChangeListener listener) => listeners.Add(listener);
        public void RemoveOnPageChangeListener(IOnPageChangeListener listener) => listeners.Remove(listener);

        void SetScrollState(int state)
        {
            if (scrollState == state) return;
            scrollState = state;
            PageScrollStateChanged?.Invoke(this, new PageScrollStateChangedEventArgs(state));
            foreach (var l in listeners.ToArray()) l.OnPageScrollStateChanged(state);
        }

        void RequestPopulate()
        {
            if (populateQueued) return;
            populateQueued = true;
            // The first population waits for the phone's UI queue; CurrentItem sets before then
            // only move current, so the page built is the last one asked for.
            Phone.Post(() => { populateQueued = false; Populate(); });
        }

        void DataSetChanged()
        {
            if (adapter == null) return;
            foreach (var p in new List<KeyValuePair<int, Java.Lang.Object>>(pages))
                if (adapter.GetItemPosition(p.Value) == PagerAdapter.PositionNone) { pages.Remove(p.Key); adapter.DestroyItem(this, p.Key, p.Value); }
            if (current >= adapter.Count) current = Math.Max(0, adapter.Count - 1);
            Populate();
        }

        /// <summary>Instantiates the current page and destroys the others.</summary>
        void Populate()
        {
            if (adapter == null) return;
            populated = true;
            // Neighbouring pages are destroyed too, while the library keeps one page on each side
            // alive by default, so adapters see DestroyItem and InstantiateItem more often here.
            foreach (var p in new List<KeyValuePair<int, Java.Lang.Object>>(pages))
                if (p.Key != current || p.Key >= adapter.Count) { pages.Remove(p.Key); adapter.DestroyItem(this, p.Key, p.Value); }
            if (current < adapter.Count && !pages.ContainsKey(current)) pages[current] = adapter.InstantiateItem(this, current);
        }

        public interface IOnPageChangeListener : Java.Lang.IJavaObject
        {
            void OnPageScrollStateChanged(int state);
            void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels);
            void OnPageSelected(int position);
        }

        public class PageSelectedEventArgs : EventArgs
        {
            public PageSelectedEventArgs(int position) { Position = position; }
            public int Position { get; }
        }

        public class PageScrollStateChangedEventArgs : EventArgs
        {
            public PageScrollStateChangedEventArgs(int state) { State = state; }
            public int State { get; }
        }
    }
}

namespace Android.Support.V4.Widget
{
    using System.Collections.Generic;
    using Android.Content;
    using Android.Util;
    using Android.Views;

    /// <summary>The first child is the content; the next ones are the drawers (start, then end), Invisible while closed.</summary>
    public class DrawerLayout : ViewGroup
    {
        public const int LockModeUnlocked = 0, LockModeLockedClosed = 1, LockModeLockedOpen = 2;
        const int Start = 0, End = 1;
        readonly bool[] open = new bool[2];
        readonly int[] lockMode = new int[2];
        readonly List<IDrawerListener> listeners = new List<IDrawerListener>();

        public DrawerLayout(Context context) : base(context) { }
        public DrawerLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }

        static int Side(int gravity) => gravity == (int)GravityFlags.Right || gravity == (int)GravityFlags.End ? End : Start;
        /// <summary>
        /// Drawers are found by child order, not by their layout_gravity as in the library.
        /// </summary>
        View Drawer(int side) => GetChildAt(side + 1);

        public override void AddView(View child, int index)
        {
            base.AddView(child, index);
            for (int side = Start; side <= End; side++)
                if (Drawer(side) != null && !open[side]) Drawer(side).Visibility = ViewStates.Invisible;
        }

        public void AddDrawerListener(IDrawerListener listener) => listeners.Add(listener);
        public void SetDrawerLockMode(int mode) { lockMode[Start] = lockMode[End] = mode; Apply(mode); }
        public int GetDrawerLockMode(int gravity) => lockMode[Side(gravity)];
        public bool IsDrawerOpen(int gravity) => open[Side(gravity)];

        public void OpenDrawer(int gravity) => SetOpen(Side(gravity), true);
        public void CloseDrawer(int gravity) => SetOpen(Side(gravity), false);
        public void CloseDrawers() { SetOpen(Start, false); SetOpen(End, false); }

        void Apply(int mode)
        {
            if (mode == LockModeLockedClosed) CloseDrawers();
            // Only the start drawer opens, where the library's single-argument lock call opens
            // both sides.
            if (mode == LockModeLockedOpen) { SetOpen(Start, true); }
        }

        void SetOpen(int side, bool value)
        {
            if (open[side] == value) return;
            open[side] = value;
            var drawer = Drawer(side);
            if (drawer != null) drawer.Visibility = value ? ViewStates.Visible : ViewStates.Invisible;
            // Listeners hear only opened and closed, never OnDrawerSlide or OnDrawerStateChanged,
            // and a missing drawer is passed as null.
            foreach (var l in listeners.ToArray())
            {
                if (value) l.OnDrawerOpened(drawer); else l.OnDrawerClosed(drawer);
            }
        }

        public interface IDrawerListener : Java.Lang.IJavaObject
        {
            void OnDrawerClosed(View drawerView);
            void OnDrawerOpened(View drawerView);
            void OnDrawerSlide(View drawerView, float slideOffset);
            void OnDrawerStateChanged(int newState);
        }
    }
}

namespace Android.Support.V4.Content
{
    using Android.Content;

    public class ContextCompat : Java.Lang.Object
    {
        public static int GetColor(Context context, int id) => context.Resources.GetColor(id);
    }
}
