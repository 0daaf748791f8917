/*
 * Adapts a list of DropDownModel choices by showing each item's Text in a plain TextView. It reads
 * the caller's list itself rather than a copy, so Count and the rows follow that list's current
 * contents.
 */
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;

namespace MELROZO
{
    /// <summary>
    /// Shows each card scheme as one text row.
    /// </summary>
    public class CardSchemeChoiceAdapter : BaseAdapter<DropDownModel>
    {
        readonly Activity _context;
        readonly List<DropDownModel> _items;

        public CardSchemeChoiceAdapter(Activity context, List<DropDownModel> items)
        {
            _context = context;
            _items = items;
        }

        public override DropDownModel this[int position]
        {
            get { return _items[position]; }
        }

        public override int Count
        {
            get { return _items.Count; }
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // A recycled view is reused only when it is a TextView; otherwise a new TextView is
            // built with the activity as its context.
            TextView view = convertView as TextView ?? new TextView(_context);
            view.Text = _items[position].Text;
            return view;
        }
    }
}
