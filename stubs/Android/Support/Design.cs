// The Android host's stand-in: the design support library (navigation drawer menu, tabs, text input layout).

namespace Android.Support.Design.Widget
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using Android.Content;
    using Android.Support.V4.View;
    using Android.Util;
    using Android.Views;
    using Android.Widget;
    using AndroidHost;

    /// <summary>A drawer's menu (from app:menu) under its header views (app:headerLayout or child views).</summary>
    public class NavigationView : FrameLayout
    {
        readonly Menu menu = new Menu();
        readonly List<View> headers = new List<View>();

        public NavigationView(Context context) : base(context) { }
        public NavigationView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public IMenu Menu => menu;
        public int HeaderCount => headers.Count;
        public View GetHeaderView(int index) => headers[index];
        public event EventHandler<NavigationItemSelectedEventArgs> NavigationItemSelected;

        public View InflateHeaderView(int res)
        {
            var view = LayoutInflater.From(Context).Inflate(res, this, false);
            headers.Add(view);
            AddView(view);
            return view;
        }

        /// <summary>The user taps a menu item.</summary>
        public void SelectItem(IMenuItem item) => NavigationItemSelected?.Invoke(this, new NavigationItemSelectedEventArgs(true, item));

        protected internal override void ApplyXmlAttribute(string name, string value)
        {
            switch (name)
            {
                case "menu": Android.Views.Menu.Load(menu, Path.Combine(Phone.ResourceDir, "menu", value.Substring(value.IndexOf('/') + 1) + ".xml")); break;
                case "headerLayout": InflateHeaderView(Phone.ResourceId("Layout", value.Substring(value.IndexOf('/') + 1))); break;
                default: base.ApplyXmlAttribute(name, value); break;
            }
        }

        public class NavigationItemSelectedEventArgs : EventArgs
        {
            public NavigationItemSelectedEventArgs(bool handled, IMenuItem menuItem) { Handled = handled; MenuItem = menuItem; }
            public bool Handled { get; set; }
            public IMenuItem MenuItem { get; }
        }
    }

    /// <summary>A strip of tabs; one is selected at a time.</summary>
    public class TabLayout : HorizontalScrollView
    {
        readonly List<Tab> tabs = new List<Tab>();
        Tab selected;
        ViewPager pager;
        TabLayoutOnPageChangeListener pagerListener;
        PagerAdapter observed;

        public TabLayout(Context context) : base(context) { }
        public TabLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public event EventHandler<TabSelectedEventArgs> TabSelected;
        public event EventHandler<TabUnselectedEventArgs> TabUnselected;
        public event EventHandler<TabReselectedEventArgs> TabReselected;

        public int TabCount => tabs.Count;
        public int SelectedTabPosition => selected?.Position ?? -1;
        public Tab GetTabAt(int index) => index >= 0 && index < tabs.Count ? tabs[index] : null;
        public Tab NewTab() => new Tab(this);

        /// <summary>The tabs as the device shows them, the selected one in brackets; PickRow is the user tapping tab n.</summary>
        public string Describe() => string.Join(" ", tabs.ConvertAll(t => t == selected ? "[" + t.Text + "]" : t.Text));
        public void PickRow(int n) => GetTabAt(n)?.Select();
        public void AddTab(Tab tab) => AddTab(tab, tabs.Count == 0);
        public void AddTab(Tab tab, bool setSelected) { tabs.Add(tab); if (setSelected) SelectTab(tab); }
        public void RemoveAllTabs() { tabs.Clear(); selected = null; }

        /// <summary>One tab per page of the pager's adapter, titled by GetPageTitle, kept in step with the pager both ways.</summary>
        public void SetupWithViewPager(ViewPager viewPager)
        {
            if (pager != null) { pager.RemoveOnPageChangeListener(pagerListener); pager.AdapterChanged -= Repopulate; }
            pager = viewPager;
            if (pager == null) return;
            pagerListener = new TabLayoutOnPageChangeListener(this);
            pager.AddOnPageChangeListener(pagerListener);
            pager.AdapterChanged += Repopulate;
            Repopulate();
        }

        void Repopulate()
        {
            var adapter = pager?.Adapter;
            if (observed != adapter) { if (observed != null) observed.Changed -= Repopulate; observed = adapter; if (adapter != null) adapter.Changed += Repopulate; }
            RemoveAllTabs();
            if (adapter == null) return;
            for (int i = 0; i < adapter.Count; i++) AddTab(NewTab().SetText(adapter.GetPageTitle(i)), false);
            if (tabs.Count > 0) SelectTab(tabs[Math.Min(pager.CurrentItem, tabs.Count - 1)]);
        }

        internal void SelectTab(Tab tab)
        {
            if (tab == selected) { if (tab != null) TabReselected?.Invoke(this, new TabReselectedEventArgs(tab)); return; }
            var old = selected;
            selected = tab;
            if (old != null) TabUnselected?.Invoke(this, new TabUnselectedEventArgs(old));
            if (tab == null) return;
            TabSelected?.Invoke(this, new TabSelectedEventArgs(tab));
            if (pager != null && pager.CurrentItem != tab.Position) pager.SetCurrentItem(tab.Position, true);
        }

        public class Tab : Java.Lang.Object
        {
            readonly TabLayout parent;
            internal Tab(TabLayout parent) { this.parent = parent; }
            public string Text { get; private set; }
            public int Position => parent.tabs.IndexOf(this);
            public Tab SetText(string text) { Text = text; return this; }
            public void Select() => parent.SelectTab(this);
        }

        /// <summary>Selects the tab of the page the pager moves to.</summary>
        public class TabLayoutOnPageChangeListener : Java.Lang.Object, ViewPager.IOnPageChangeListener
        {
            readonly TabLayout tabLayout;
            public TabLayoutOnPageChangeListener(TabLayout tabLayout) { this.tabLayout = tabLayout; }
            public virtual void OnPageScrollStateChanged(int state) { }
            /// <summary>
            /// Scroll offsets are ignored, so no tab indicator slides as the library listener makes
            /// it do.
            /// </summary>
            public virtual void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels) { }
            public virtual void OnPageSelected(int position)
            {
                if (tabLayout.SelectedTabPosition != position && position < tabLayout.TabCount) tabLayout.GetTabAt(position).Select();
            }
        }

        public class TabSelectedEventArgs : EventArgs { public TabSelectedEventArgs(Tab tab) { Tab = tab; } public Tab Tab { get; } }
        public class TabUnselectedEventArgs : EventArgs { public TabUnselectedEventArgs(Tab tab) { Tab = tab; } public Tab Tab { get; } }
        public class TabReselectedEventArgs : EventArgs { public TabReselectedEventArgs(Tab tab) { Tab = tab; } public Tab Tab { get; } }
    }

    public class TextInputLayout : LinearLayout
    {
        public TextInputLayout(Context context) : base(context) { }
        public TextInputLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        /// <summary>
        /// Only stored: no error label is created or shown.
        /// </summary>
        public bool ErrorEnabled { get; set; }
    }
}
