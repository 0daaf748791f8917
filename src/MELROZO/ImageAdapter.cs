/*
 * Feeds a GridView of dashboard tiles, each with an icon and a title. The constructor takes a list
 * of integers used as indices into a fixed table of eight tiles and builds the filtered list in
 * that order. Count, the indexer and GetView all read that filtered list by position. GetView
 * reuses a recycled cell when one is given and binds only its image and text.
 */
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;

using Android.Widget;

using Android.Graphics;

using Android.Views.Animations;


using Android.Views;







namespace MELROZO
{
    [Activity(Label = "ImageAdapter")]
    public class ImageAdapter : BaseAdapter<DashBoardData>
    {
        /// <summary>
        /// The permission indices refer to positions in this list, so reordering the entries
        /// changes which tiles a given permission list shows.
        /// </summary>
        List<DashBoardData> Items = new List<DashBoardData> {
	      new DashBoardData(){imageid=Resource.Drawable.PayLoanDashboardIcon, title="Cards"} ,
	      new DashBoardData(){imageid=Resource.Drawable.PayLoanDashboardIcon, title="Accounts"},
	      new DashBoardData(){imageid=Resource.Drawable.PayLoanDashboardIcon, title="Prepaid Cards"},
	      new DashBoardData(){imageid=Resource.Drawable.PayLoanDashboardIcon, title="Transfer"} ,
	      new DashBoardData(){imageid=Resource.Drawable.PayLoanDashboardIcon, title="Pay Loans"} ,
	      new DashBoardData(){imageid=Resource.Drawable.PayLoanDashboardIcon, title="Pay Credit Card"} ,
	      new DashBoardData(){imageid=Resource.Drawable.PayLoanDashboardIcon, title="Settings"} ,
	      new DashBoardData(){imageid=Resource.Drawable.PayLoanDashboardIcon, title=""} ,
	    };

	    Activity context;
        List<int> permission;

        List<DashBoardData> filtereddashboarditems;

        public ImageAdapter(Activity context, List<int> permission)
        {
            this.permission = permission;
            this.context = context;

            this.filtereddashboarditems = new List<DashBoardData>();

            // An index outside 0 to 7 throws ArgumentOutOfRangeException, and a repeated index
            // adds the same tile twice.
            foreach (int x in permission)
            {
                this.filtereddashboarditems.Add(this.Items[x]);
            }
        }

        public override int Count
        {
            // This equals the filtered list's size because the constructor adds exactly one tile
            // per permission entry.
            get { return this.permission.Count; }
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override DashBoardData this[int position]
        {
            get { return filtereddashboarditems[position]; }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // The parent must be a GridView or the cast throws. Its column width sets the cell
            // size below.
            GridView view = (GridView)parent;
            int width = view.ColumnWidth;
            int height = view.MeasuredHeight / 3;

            DashBoardData item = filtereddashboarditems[position];

            View view2 = convertView;

            if (view2 == null) // no view to re-use, create new
            {
                view2 = context.LayoutInflater.Inflate(Resource.Layout.gridview, null);

                // Cell height is 80 percent of the column width, so 300 px wide gives 240 px high.
                // Recycled cells keep the size set here.
                view2.LayoutParameters = new AbsListView.LayoutParams(width, (int)(width * 0.8));
            }

            view2.FindViewById<ImageView>(Resource.Id.image).SetImageResource(item.imageid);
            view2.FindViewById<TextView>(Resource.Id.text).Text = item.title;

            return view2;
        }


    }
}
