/*
 * ChargesDto carries the four display strings of one charge row, and ChargesAdapter feeds a list
 * of them to a ListView by filling four TextViews in each row. The adapter keeps a reference to
 * the caller's list rather than a copy, so Count, the indexer and GetView all read that same list.
 * No value is formatted on the way: each string goes into its TextView exactly as stored.
 */
using System.Collections.Generic;

using Android.Widget;
using Android.Views;
using Android.App;

namespace MELROZO
{
    /// <summary>
    /// Plain holder with no validation, so any of the four strings may be null or empty;
    /// ChargesDetails builds these with empty strings for missing source values.
    /// </summary>
    public class ChargesDto : Java.Lang.Object{
        private string mchargesType;
        private string mcurrency;
        private string mchargesAmount;
        private string mlocalEqAmount;

        public ChargesDto()
        {
        }
        public string chargesType
        {
            get { return mchargesType; }
            set { mchargesType = value; }
        }

        public string currency
        {
            get { return mcurrency; }
            set { mcurrency = value; }
        }

        public string chargesAmount
        {
            get { return mchargesAmount; }
            set { mchargesAmount = value; }
        }

        public string localEqAmount
        {
            get { return mlocalEqAmount; }
            set { mlocalEqAmount = value; }
        }
    }

    [Activity(Label = "CustomAdapter")]
    public class ChargesAdapter : BaseAdapter<ChargesDto>
    {
        /// <summary>
        /// Assigned by reference in the constructor, so later changes the caller makes to this list
        /// show up in Count and GetView.
        /// </summary>
        List<ChargesDto> items;
        /// <summary>
        /// Supplies the LayoutInflater used when a row has to be created.
        /// </summary>
        Activity mContext;

        public ChargesAdapter(Activity context, List<ChargesDto> items)
        {
            this.mContext = context;
            this.items = items;
        }

        /// <summary>
        /// The id is just the row index, so it identifies a position and not a particular charge.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        public override ChargesDto this[int position]
        {
            get { return items[position]; }
        }

        public override int Count
        {
            get { return items.Count; }
        }

        /// <summary>
        /// A recycled row arrives as convertView and a new one is inflated only when none is given.
        /// All four TextViews are set on every call, so a reused row never keeps text from the item
        /// it showed before.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var item = items[position];
            View view = convertView;
            if (view == null) // no view to re-use, create new
                view = mContext.LayoutInflater.Inflate(Resource.Layout.additional_fee_charges_single_item, null);
            view.FindViewById<TextView>(Resource.Id.applnChargeType).Text = item.chargesType;
            view.FindViewById<TextView>(Resource.Id.chargesCurr).Text = item.currency;
            view.FindViewById<TextView>(Resource.Id.chargesAmt).Text = item.chargesAmount;
            view.FindViewById<TextView>(Resource.Id.localEqAmt).Text = item.localEqAmount;
            return view;
        }

    }

}
