/*
 * Binds presented bills to list rows, each showing a bill's reference, description, issue and due
 * dates, amount to pay and status. The adapter holds the very list reference the caller passed in,
 * not a copy, so caller and adapter share one set of items. OverrideData swaps in a different list
 * and clearAll empties the current one; both then tell the list view to redraw.
 */
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using Corp_RabbitMQ;

namespace MELROZO
{
    /// <summary>
    /// Rows of the presented bills list (BillPresentmentActivity); keeps the caller's list itself.
    /// </summary>
    public class BillPresentmentAdapter : BaseAdapter<OBEPGPaymentList>
    {
        List<OBEPGPaymentList> items;
        Activity context;

        public BillPresentmentAdapter(Activity context, List<OBEPGPaymentList> items)
        {
            this.context = context;
            this.items = items;
        }

        public void OverrideData(List<OBEPGPaymentList> items)
        {
            this.items = items;
            this.NotifyDataSetChanged();
        }

        public void clearAll()
        {
            // Clears the shared list object itself, so the caller's list is emptied as well.
            items.Clear();
            this.NotifyDataSetChanged();
        }

        public override long GetItemId(int position)
        {
            // Row ids are positions, so an id names a slot rather than a particular bill once the
            // items are replaced.
            return position;
        }

        public override OBEPGPaymentList this[int position]
        {
            get { return items[position]; }
        }

        public override int Count
        {
            get { return items.Count; }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var item = items[position];
            View view = convertView;
            // A recycled row still carries its earlier texts until all six fields below are
            // overwritten for the new item.
            if (view == null)
            {
                // Inflated with no parent, so the row layout's own root layout parameters are not
                // applied.
                view = context.LayoutInflater.Inflate(Resource.Layout.BillPresentmentRow, null);
            }
            view.FindViewById<TextView>(Resource.Id.txtReference).Text = item.billReference;
            view.FindViewById<TextView>(Resource.Id.txtBillDesc).Text = item.billDescription;
            view.FindViewById<TextView>(Resource.Id.txtIssueDate).Text = item.billIssueDate;
            view.FindViewById<TextView>(Resource.Id.txtDueDate).Text = item.billDueDate;
            view.FindViewById<TextView>(Resource.Id.txtAmount).Text = item.billPleasePay;
            view.FindViewById<TextView>(Resource.Id.txtBillStatus).Text = item.billStatus;
            return view;
        }
    }
}
