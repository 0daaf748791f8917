// The Android host's stand-in: the two-level list. Its rows are the groups, each followed by its
// children while it is expanded; tapping a group row expands or collapses it.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public interface IExpandableListAdapter : Java.Lang.IJavaObject
    {
        int GroupCount { get; }
        int GetChildrenCount(int groupPosition);
        Java.Lang.Object GetGroup(int groupPosition);
        Java.Lang.Object GetChild(int groupPosition, int childPosition);
        long GetGroupId(int groupPosition);
        long GetChildId(int groupPosition, int childPosition);
        bool HasStableIds { get; }
        View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent);
        View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent);
        bool IsChildSelectable(int groupPosition, int childPosition);
    }

    public abstract class BaseExpandableListAdapter : Java.Lang.Object, IExpandableListAdapter
    {
        public abstract int GroupCount { get; }
        public abstract int GetChildrenCount(int groupPosition);
        public abstract Java.Lang.Object GetGroup(int groupPosition);
        public abstract Java.Lang.Object GetChild(int groupPosition, int childPosition);
        public abstract long GetGroupId(int groupPosition);
        public abstract long GetChildId(int groupPosition, int childPosition);
        public abstract bool HasStableIds { get; }
        public abstract View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent);
        public abstract View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent);
        public abstract bool IsChildSelectable(int groupPosition, int childPosition);
    }

    public class ExpandableListView : ListView
    {
        readonly HashSet<int> expanded = new HashSet<int>();
        public ExpandableListView(Context context) : base(context) { }
        public ExpandableListView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public IExpandableListAdapter ExpandableListAdapter { get; private set; }
        public event EventHandler<ChildClickEventArgs> ChildClick;

        public void SetAdapter(IExpandableListAdapter adapter)
        {
            ExpandableListAdapter = adapter;
            expanded.Clear();
            Adapter = adapter == null ? null : new Connector(this);
        }

        /// <summary>
        /// Indicator and divider drawables are ignored here, while Android draws them.
        /// </summary>
        public void SetGroupIndicator(Android.Graphics.Drawables.Drawable groupIndicator) { }
        public void SetChildDivider(Android.Graphics.Drawables.Drawable childDivider) { }
        public bool IsGroupExpanded(int groupPosition) => expanded.Contains(groupPosition);
        public bool ExpandGroup(int groupPosition) { bool added = expanded.Add(groupPosition); (Adapter as Connector)?.NotifyDataSetChanged(); return added; }
        public bool CollapseGroup(int groupPosition) { bool removed = expanded.Remove(groupPosition); (Adapter as Connector)?.NotifyDataSetChanged(); return removed; }

        /// <summary>The user taps the row at this position of the list as it shows now.</summary>
        public override void PerformItemClick(int position)
        {
            var (group, child) = ((Connector)Adapter).At(position);
            // Tapping a group only toggles it here; Android first raises GroupClick and toggles
            // the group only if that event is not handled.
            if (child < 0) { if (IsGroupExpanded(group)) CollapseGroup(group); else ExpandGroup(group); }
            else ChildClick?.Invoke(this, new ChildClickEventArgs(this, Adapter.GetView(position, null, this), group, child, ExpandableListAdapter.GetChildId(group, child)));
        }

        class Connector : BaseAdapter
        {
            readonly ExpandableListView list;
            public Connector(ExpandableListView list) { this.list = list; }
            IExpandableListAdapter A => list.ExpandableListAdapter;

            internal (int group, int child) At(int position)
            {
                for (int g = 0; g < A.GroupCount; g++)
                {
                    if (position == 0) return (g, -1);
                    position--;
                    if (!list.IsGroupExpanded(g)) continue;
                    int n = A.GetChildrenCount(g);
                    if (position < n) return (g, position);
                    position -= n;
                }
                throw new ArgumentOutOfRangeException(nameof(position));
            }

            public override int Count
            {
                get
                {
                    int count = 0;
                    for (int g = 0; g < A.GroupCount; g++) count += 1 + (list.IsGroupExpanded(g) ? A.GetChildrenCount(g) : 0);
                    return count;
                }
            }

            public override Java.Lang.Object GetItem(int position) { var (g, c) = At(position); return c < 0 ? A.GetGroup(g) : A.GetChild(g, c); }
            public override long GetItemId(int position) { var (g, c) = At(position); return c < 0 ? A.GetGroupId(g) : A.GetChildId(g, c); }
            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                var (g, c) = At(position);
                // Every row view is built anew with a null convertView, while Android hands
                // adapters recycled views to reuse.
                return c < 0 ? A.GetGroupView(g, list.IsGroupExpanded(g), null, parent)
                             : A.GetChildView(g, c, c == A.GetChildrenCount(g) - 1, null, parent);
            }
        }

        public class ChildClickEventArgs : EventArgs
        {
            public ChildClickEventArgs(ExpandableListView parent, View clickedView, int groupPosition, int childPosition, long id)
            { Parent = parent; ClickedView = clickedView; GroupPosition = groupPosition; ChildPosition = childPosition; Id = id; }
            public bool Handled { get; set; }
            public ExpandableListView Parent { get; }
            public View ClickedView { get; }
            public int GroupPosition { get; }
            public int ChildPosition { get; }
            public long Id { get; }
        }
    }
}
