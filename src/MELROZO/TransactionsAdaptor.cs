/*
 * Drives an expandable list of statements in which every group has exactly one child. Both the
 * group row and the child row are bare TextViews built from the same ExpandableStatement. GetGroup
 * and GetChild both return that statement, so ExpandableStatement must be a Java object.
 */
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;

namespace MELROZO
{
    /// <summary>
    /// Each statement is a group row (date and description) with one child row holding its
    /// cheque_number text.
    /// </summary>
    public class TransactionsAdaptor : BaseExpandableListAdapter
    {
        readonly Activity _context;
        readonly List<ExpandableStatement> _items;

        public TransactionsAdaptor(Activity context, List<ExpandableStatement> items)
        {
            _context = context;
            _items = items;
        }

        public override int GroupCount
        {
            get { return _items.Count; }
        }

        public override int GetChildrenCount(int groupPosition)
        {
            // Fixed at one, so every group expands to a single row even when cheque_number is
            // empty.
            return 1;
        }

        public override Java.Lang.Object GetGroup(int groupPosition)
        {
            return _items[groupPosition];
        }

        public override Java.Lang.Object GetChild(int groupPosition, int childPosition)
        {
            // childPosition is not used: the only child is the statement itself.
            return _items[groupPosition];
        }

        public override long GetGroupId(int groupPosition)
        {
            return groupPosition;
        }

        public override long GetChildId(int groupPosition, int childPosition)
        {
            // Always 0 in practice, since each group has only child 0.
            return childPosition;
        }

        public override bool HasStableIds
        {
            // False because ids here are positions, which the list must not rely on after the data
            // changes.
            get { return false; }
        }

        public override View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent)
        {
            TextView view = convertView as TextView ?? new TextView(_context);
            // Date and description are joined by two spaces.
            view.Text = _items[groupPosition].date + "  " + _items[groupPosition].desc;
            return view;
        }

        public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
        {
            TextView view = convertView as TextView ?? new TextView(_context);
            view.Text = _items[groupPosition].cheque_number;
            return view;
        }

        public override bool IsChildSelectable(int groupPosition, int childPosition)
        {
            // Child rows cannot be selected or tapped.
            return false;
        }
    }
}
