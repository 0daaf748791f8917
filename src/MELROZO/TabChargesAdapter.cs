/*
 * Backs a list view with charge totals. Each row is a bare TextView with the entry's currency, a
 * space, and the result of getTotalChargeAmount.
 */
using System.Collections.Generic;
using Android.Views;
using Android.Widget;
using static Corp_RabbitMQ.ObTaskLayout;

namespace MELROZO
{
    /// <summary>
    /// One row per currency: the currency and the total of its charges.
    /// </summary>
    public class TabChargesAdapter : BaseAdapter<ObTabCharges>
    {
        readonly List<ObTabCharges> _items;

        public TabChargesAdapter(List<ObTabCharges> items)
        {
            // Keeps the caller's list itself, so changes to it appear only when the list view next
            // asks for rows.
            _items = items;
        }

        public override ObTabCharges this[int position]
        {
            get { return _items[position]; }
        }

        public override int Count
        {
            get { return _items.Count; }
        }

        public override long GetItemId(int position)
        {
            // Ids are positions, so they change when items move.
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // A recycled view is reused only when it is a TextView; otherwise a new one is made
            // from the parent's context.
            TextView view = convertView as TextView ?? new TextView(parent.Context);
            view.Text = _items[position].currency + " " + _items[position].getTotalChargeAmount();
            return view;
        }
    }
}
