/*
 * Shows fixed-deposit group records in a plain list with one row per AccountFixedDepositGroupDto,
 * reusing the row views Android passes back and striping every other row. Text fields are set
 * directly, while the hold amount and balance go through DisplayUtil.NegativeAmountHandler with
 * the row's currency. The same file declares the DTOs used here and by AccountFixedAdapter. Both
 * derive from Java.Lang.Object so the adapters can hand them out as Java objects.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Text.Method;
using Android.Views;
using Android.Widget;
using Com.Daimajia.Swipe;

namespace MELROZO
{
    [Activity(Label = "CustomAdapter")]
    public class AccountFixedDepositGroupAdapter : BaseAdapter<AccountFixedDepositGroupDto>
    {
        private readonly List<AccountFixedDepositGroupDto> mItems;

        /// <summary>
        /// Supplies the LayoutInflater used when no view is available for reuse.
        /// </summary>
        private readonly Activity context;

        public AccountFixedDepositGroupAdapter(Activity context, List<AccountFixedDepositGroupDto> items) : base()
        {
            this.context = context;
            this.mItems = items;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override AccountFixedDepositGroupDto this[int position]
        {
            get
            {
                return mItems[position];
            }
        }

        public override int Count
        {
            get
            {
                return mItems.Count;
            }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var item = mItems[position];

            View view = convertView;
            // A new row is inflated only when Android offers no recycled one; otherwise the old
            // view is rebound in place.
            if (view == null)
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.loan_item_detail, null);
            }

            // Odd positions (1, 3, 5) get the green stripe and even ones are transparent; the else
            // branch matters because a reused view keeps the background from its earlier position.
            if (position % 2 == 1)
            {
                view.FindViewById<LinearLayout>(Resource.Id.vBackGround).SetBackgroundColor(Android.Graphics.Color.ParseColor("#d5eb7d"));
            }
            else
            {
                view.FindViewById<LinearLayout>(Resource.Id.vBackGround).SetBackgroundColor(Android.Graphics.Color.Transparent);
            }

            view.FindViewById<TextView>(Resource.Id.txtAccountNumber).Text = item.accountnumberdisplay;
            view.FindViewById<TextView>(Resource.Id.txtCurrency).Text = item.currency;
            view.FindViewById<TextView>(Resource.Id.txtEffictivedate).Text = item.effictivedate;
            view.FindViewById<TextView>(Resource.Id.txtMaturitydate).Text = item.maturitydate;

            // Each amount goes to the shared helper with the row view, the target view id, the
            // row's currency and the raw amount string.
            TextView txtHoldAmount = DisplayUtil.NegativeAmountHandler(view, Resource.Id.txtHoldAmount, item.currency, item.holdamount);
            TextView txtAccountBalance = DisplayUtil.NegativeAmountHandler(view, Resource.Id.txtAccountBalance, item.currency, item.accountbalance);

            return view;
        }
    }

    /// <summary>
    /// Row data for this adapter; every field is a string as received, dates and amounts included.
    /// </summary>
    public class AccountFixedDepositGroupDto : Java.Lang.Object
    {

        public string accountnumber { get; set; }
        public string accountnumberdisplay { get; set; }
        public string currency { get; set; }
        public string accountType { get; set; }
        public string effictivedate { get; set; }
        public string maturitydate { get; set; }
        public string accountbalance { get; set; }
        public string holdamount { get; set; }
    }


    /// <summary>
    /// Row data for AccountFixedAdapter. Its groupcurrency and groupbalance feed the amount label,
    /// and its accountnumber and accountTypeDescription travel through the view tags to the Detail
    /// click.
    /// </summary>
    public class AccountFixedDto : Java.Lang.Object
    {
        public string accountnumber { get; set; }
        public string groupbalance { get; set; }
        public string groupcurrency { get; set; }
        public string accountCurrency { get; set; }
        public string accountTypeDescription { get; set; }
        public string interestrate { get; set; }
        public string accountName { get; set; }
        public string accountnumberdisplay { get; set; }
    }
}
