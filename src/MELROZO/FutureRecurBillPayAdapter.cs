/*
 * Lists scheduled bill payments, one row per OBAutoPaymentData with payee, date, formatted amount
 * and status. The adapter copies the caller's list, so delAll and addAll change only that copy
 * before asking the list to redraw. Each row's detail and history buttons get their handlers once,
 * when the row is first inflated, and report the row's payee id to whatever listener
 * setButtonClickListener last set.
 */
using System.Collections.Generic;
using Android.Views;
using Android.Widget;
using Corp_RabbitMQ;

namespace MELROZO
{
    /// <summary>
    /// Rows of scheduled (future and recurring) bill payments; the detail and history buttons
    /// report the row's payee id through the button listener.
    /// </summary>
    public class FutureRecurBillPayAdapter : BaseAdapter<OBAutoPaymentData>
    {
        readonly List<OBAutoPaymentData> items;
        readonly OBAutoPayment_Resp resp;
        AccountSavingsAdapter.ButtonClickListener buttonListener;

        public FutureRecurBillPayAdapter(List<OBAutoPaymentData> items, OBAutoPayment_Resp resp)
        {
            // A copy, so clearing or adding here leaves the caller's list untouched, and later
            // changes to the caller's list never show here.
            this.items = new List<OBAutoPaymentData>(items);
            this.resp = resp;
        }

        /// <summary>
        /// May be set after rows exist, because the handlers read the field at click time; while it
        /// is null, clicks do nothing.
        /// </summary>
        public void setButtonClickListener(AccountSavingsAdapter.ButtonClickListener listener)
        {
            this.buttonListener = listener;
        }

        public void delAll()
        {
            items.Clear();
            NotifyDataSetChanged();
        }

        public void addAll(List<OBAutoPaymentData> list)
        {
            items.AddRange(list);
            NotifyDataSetChanged();
        }

        public override OBAutoPaymentData this[int position]
        {
            get { return items[position]; }
        }

        public override int Count
        {
            get { return items.Count; }
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View view = convertView;
            if (view == null)
            {
                view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.FutureRecurringBillPaymentRow, null);
                // Wired only on inflation, so a recycled row keeps these handlers. They read
                // view.Tag at click time and so report the payee of whichever item the row shows
                // now.
                view.FindViewById<Button>(Resource.Id.buttonDetail).Click += (sender, e) =>
                {
                    if (buttonListener != null)
                    {
                        // This adapter always passes null as the second argument.
                        buttonListener.detailClick(view.Tag.ToString(), null);
                    }
                };
                view.FindViewById<Button>(Resource.Id.buttonHistory).Click += (sender, e) =>
                {
                    if (buttonListener != null)
                    {
                        buttonListener.historyClick(view.Tag.ToString(), null);
                    }
                };
            }
            OBAutoPaymentData item = items[position];
            // Set on every bind, so the click handlers above see this item's payeeID rather than
            // that of the row's earlier item.
            view.Tag = item.payeeID;
            view.FindViewById<TextView>(Resource.Id.payee).Text = item.payee;
            view.FindViewById<TextView>(Resource.Id.paymentDate).Text = item.paymentDate;
            view.FindViewById<TextView>(Resource.Id.payAmount).Text = MFormatter.CurrencyFormatLabel(item.payAmountCurrency, item.payAmount);
            view.FindViewById<TextView>(Resource.Id.payStatus).Text = item.payStatus;
            return view;
        }
    }
}
