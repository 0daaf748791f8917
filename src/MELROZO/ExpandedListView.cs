using Android.Content;
using Android.Widget;
using Android.Util;
using Android.Views;
using Android.Graphics;
using Android.OS;
using Newtonsoft.Json.Linq;

namespace MELROZO
{
    /// <summary>
    /// ListView that sets its own height to the sum of its rows and dividers, so it can sit inside
    /// a scrolling parent without scrolling itself.
    /// </summary>
    public class ExpandedListView : ListView
	{

		ViewGroup.LayoutParams Params;
		int count;

        //Stores the value of this view's initial height
        int InitialHeight;


		public ExpandedListView (Context context,IAttributeSet attrs):base(context,attrs){}

        public int InitHeight {
            get   {   return InitialHeight;  }
            set   {   InitialHeight = value; }
        }


		protected override void OnDraw (Canvas canvas){

			base.OnDraw (canvas);

			// Only resizes when the row count changes, so redrawing with the same count does no
			// measuring.
			if (Count != count) {
				Params = LayoutParameters;
                count = Count;

				// The sum starts at 2 pixels, so an empty list ends up 2 pixels minus one divider
				// high.
				int totalHeight = 2;
				int widthMeasureSpec = View.MeasureSpec.MakeMeasureSpec (0, MeasureSpecMode.Unspecified);
				int HeightMeasureSpec = View.MeasureSpec.MakeMeasureSpec (0, MeasureSpecMode.Unspecified);

				// Measures each row from the adapter, so the total is the sum of the rows'
				// heights.
				for (int i = 0; i < Count; i++) {
					View listItem = Adapter.GetView (i, null, this);
					listItem.Measure (widthMeasureSpec, HeightMeasureSpec);
					totalHeight += listItem.MeasuredHeight;
				}
               
				Params = LayoutParameters;

                //Here you need to add the values of total height of its children(items), the number of dividers you have. Lets say you have 
                //5 items on the list view then 4 dividers will take place between the listview items. Add the Divider height if any to compensate
                //the height of the each listView Item and the dividers
                Params.Height = totalHeight + (DividerHeight * (Count - 1));  

                // Keeps the computed height so callers can read it back after the list has resized
                // itself.
                InitHeight = Params.Height; // This is the initial view's height.

				LayoutParameters = Params;
			}
		}
	}
}
