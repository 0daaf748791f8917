/*
 * Shows a list of beneficiary transfer rows in a ListView by inflating LTTViewDetailRow and
 * filling seven TextViews from each LTTViewDetailsDto. The adapter keeps the list and activity it
 * was given, and Count and the indexer read that list directly. A row's position is therefore both
 * its list index and its item id. Rows passed back through convertView are reused instead of
 * inflated again.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;
using static Android.Views.View;
using Android.Content.Res;
using static MELROZO.LTTViewDetail;

namespace MELROZO
{
    [Activity(Label = "CustomAdapter")]
    public class LTTViewDetailAdapter : BaseAdapter<LTTViewDetailsDto>
    {
        /// <summary>
        /// The list is kept by reference, so LTTViewDetail's taskList is the list this adapter
        /// shows.
        /// </summary>
        List<LTTViewDetailsDto> items;
        Activity context;
        public LTTViewDetailAdapter(Activity context, List<LTTViewDetailsDto> items) : base()
        {

            this.context = context;
            this.items = items;
        }
        /// <summary>
        /// Ids are positions, so a record's id changes whenever an entry before it is added or
        /// removed.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }
        public override LTTViewDetailsDto this[int position]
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
            // The layout is inflated without a parent because the ListView attaches the returned
            // row itself.
            if (view == null) // no view to re-use, create new
                view = context.LayoutInflater.Inflate(Resource.Layout.LTTViewDetailRow, null);
            // All seven fields are set on every call, because a recycled row still holds the
            // previous record's text.
            view.FindViewById<TextView>(Resource.Id.beneficiaryname).Text = item.name;
            view.FindViewById<TextView>(Resource.Id.benificiarybankshortname).Text = item.bankshortname;
            view.FindViewById<TextView>(Resource.Id.benificiaryibanno).Text = item.IBANno;
            view.FindViewById<TextView>(Resource.Id.transferamount).Text = item.transferamount;
            view.FindViewById<TextView>(Resource.Id.transfercurrency).Text = item.transfercurrency;
            view.FindViewById<TextView>(Resource.Id.benificiarybankname).Text = item.bankfullname;
            view.FindViewById<TextView>(Resource.Id.benificiaryswiftcode).Text = item.SWIFTcode;


            return view;
        }

    }
}
