/*
 * Shows a list of file-limit records in a ListView by inflating the FileLimitRow layout for each
 * row and filling eight TextViews from that record's string fields. The adapter keeps the list and
 * activity it was given, and Count and the indexer read that list directly. A row's position is
 * therefore both its list index and its item id. Rows the ListView hands back through convertView
 * are reused instead of inflated again.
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

namespace MELROZO
{
    [Activity(Label = "CustomAdapter")]
    public class FileLimitAdapter : BaseAdapter<FileLimitDto>
    {
        /// <summary>
        /// The caller's list is kept as given, so items added to or removed from it later change
        /// what Count and the indexer return.
        /// </summary>
        List<FileLimitDto> items;
        Activity context;
        public FileLimitAdapter(Activity context, List<FileLimitDto> items) : base()
        {

            this.context = context;
            this.items = items;
        }
        /// <summary>
        /// Ids are positions, so they are unique but not stable: after a list change the same
        /// record can get a different id.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }
        public override FileLimitDto this[int position]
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
                view = context.LayoutInflater.Inflate(Resource.Layout.FileLimitRow, null);
            // All eight fields are set on every call, because a recycled row still shows the text
            // of the record it last displayed.
            view.FindViewById<TextView>(Resource.Id.txt_molperson).Text = item.molpersonid;
            view.FindViewById<TextView>(Resource.Id.txt_totalSalary).Text = item.totalsalary;
            view.FindViewById<TextView>(Resource.Id.txt_salaryvariablecompontent).Text = item.salaryvariablecomponent;
            view.FindViewById<TextView>(Resource.Id.txt_fromdate).Text = item.fromdate;
            view.FindViewById<TextView>(Resource.Id.txt_todate).Text = item.todate;
            view.FindViewById<TextView>(Resource.Id.txt_agentbank).Text = item.agentbank;
            view.FindViewById<TextView>(Resource.Id.txt_routingcode).Text = item.routingcode;
            view.FindViewById<TextView>(Resource.Id.txt_status).Text = item.status;


            return view;
        }

    }
}
