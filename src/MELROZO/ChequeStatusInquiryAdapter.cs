/*
 * Binds a list of cheque status records to an Android list view, inflating one row layout per
 * record or reusing a recycled row, and copies each record's strings into the row's text views. A
 * flag passed to the constructor hides or shows the issue-date column for every row of the
 * adapter, and rows are shaded by whether their position is even or odd.
 */
using System.Collections.Generic;
using Android.App;
using Android.Widget;
using Android.Views;
using Android.Content;
using Android.Graphics;

namespace MELROZO
{
    [Activity(Label = "CustomAdopter")]
    public class ChequeStatusInquiryAdapter : BaseAdapter<CheStatusInquiryDto>
    {
        readonly List<CheStatusInquiryDto> Items;
        readonly Activity context;
        /// <summary>
        /// Set once in the constructor, so every row of this adapter either shows the issue date or
        /// has that column and its title hidden.
        /// </summary>
        private bool fromCheStatusEnqThree;

        public ChequeStatusInquiryAdapter(Activity context, List<CheStatusInquiryDto> items, bool fromCheStatusEnqThree) : base()
        {
            this.context = context;
            this.Items = items;
            this.fromCheStatusEnqThree = fromCheStatusEnqThree;
        }
        /// <summary>
        /// Uses the list position as the id, so ids are stable only while the list is not
        /// reordered.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }
        public override CheStatusInquiryDto this[int position]
        {
            get { return Items[position]; }
        }
        public override int Count
        {
            get { return Items.Count; }
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var item = Items[position];

            View view = convertView; // re-use an existing view, if one is available
            // Android passes null when no recycled row is available; otherwise the old row is
            // reused and every field below is overwritten.
            if (view == null) {

            view = context.LayoutInflater.Inflate(Resource.Layout.MELROZO_Content_RecentChequeStatusInquiryTwo, null);

            }
            view.FindViewById<TextView>(Resource.Id.title1).Text = item.title1;
            view.FindViewById<TextView>(Resource.Id.title2).Text = item.title2;
            view.FindViewById<TextView>(Resource.Id.title3).Text = item.title3;

            view.FindViewById<TextView>(Resource.Id.valueOrderType).Text = item.chequebooknumber;
            view.FindViewById<TextView>(Resource.Id.valueSeries).Text = item.lowchecknumber;
            // A recycled row keeps bold from an earlier item, since nothing resets the typeface
            // for other values.
            if (item.lowchecknumber == "0000001")
                view.FindViewById<TextView>(Resource.Id.valueSeries).SetTypeface(null, TypefaceStyle.Bold);
            view.FindViewById<TextView>(Resource.Id.valueSeriesTo).Text = item.highchecknumber;
            // With the flag false the issue date fills the cheque-number field; with it true both
            // that field and its title are removed from the layout.
            if (!fromCheStatusEnqThree)
                view.FindViewById<TextView>(Resource.Id.valueChequeNo).Text = item.issuedate;
            else
            {
                view.FindViewById<TextView>(Resource.Id.valueChequeNo).Visibility = ViewStates.Gone;
                view.FindViewById<TextView>(Resource.Id.valueChequeNoTitle).Visibility = ViewStates.Gone;
            }
            // Background then alternates by position, for example position 3 gives 3 % 2 = 1 and
            // the light grey shade.
            view.FindViewById<TextView>(Resource.Id.valueDate).Text = item.maintainancedate;

            // if position divisible by 2 is White otherwise colored
            if (position % 2 == 0)
                view.FindViewById<LinearLayout>(Resource.Id.instructionLinearLayout).SetBackgroundColor(Color.White);
            else
                view.FindViewById<LinearLayout>(Resource.Id.instructionLinearLayout).SetBackgroundColor(Color.ParseColor("#efefef"));
            return view;
        }
    }
}
