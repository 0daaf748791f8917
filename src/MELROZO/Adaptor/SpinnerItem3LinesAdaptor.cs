/*
 * Adapts a list of favourite bill payments to a spinner, one row per item, showing its billName
 * and description in a two-line layout inflated through the given activity. The list is kept by
 * reference, so Count, the indexer and GetPaymentItem all read the caller's list as it currently
 * is, and each row's id is its position.
 */
using System.Collections.Generic;
using Android.App;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace MELROZO.Adaptor
{
    [Activity(Label = "CustomAdapter")]
    public class SpinnerItem3LinesAdaptor : BaseAdapter<ObFavBillPaymentDataExtended>
    {
        readonly List<ObFavBillPaymentDataExtended> items;
        readonly Activity context;

        public SpinnerItem3LinesAdaptor(Activity context, List<ObFavBillPaymentDataExtended> items) : base()
        {
            this.context = context;
            this.items = items;
        }

        public ObFavBillPaymentDataExtended GetPaymentItem(int position)
        {
            return items[position];
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        //This indexer allows instances of ListAdapter to be used 
        //in sa similar manner to an array:
        public override ObFavBillPaymentDataExtended this[int position]
        {
            get { return items[position]; }
        }

        public override int Count
        {
            get { return items.Count; }
        }

        /// <summary>
        /// When the spinner passes a convertView it is reused and only the two text fields are
        /// rewritten. Each bind therefore sets both fields, or the previous item's text would
        /// remain.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ObFavBillPaymentDataExtended item = items[position];

            View view =  convertView;
            if (view == null) // no view to re-use, create new
                view = context.LayoutInflater.Inflate(
	                Resource.Layout.spinner_list_2_item_title_desc,null);
            view.FindViewById<TextView>(Resource.Id.ItemTitle).Text = item.billName;
            view.FindViewById<TextView>(Resource.Id.ItemTitle2).Text = item.description;
            return view;
        }
    }
}
