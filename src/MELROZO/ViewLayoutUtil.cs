using Android.Content;
using Android.Widget;
using Android.Util;
using Android.Views;
using Android.Graphics;
using Android.OS;
using Newtonsoft.Json.Linq;

namespace MELROZO
{
    public static class ViewLayoutUtil
    {

        //Set The ListView Height AND MAKE TO CONTENTS IS SET
        public static void SetListViewHeightToFixContent(Android.Widget.AbsListView listview)
        {
            if (listview != null)
            {
                if (listview.Adapter != null)
                {
                    // Lists without an adapter keep their current height rather than being set to
                    // 0.
                    SetViewHeight(listview, GetListViewHeightWithFixedContent(listview));
                }
            }
        }


        //Set the height of a view to a fixed height.
        public static void SetViewHeight(Android.Views.View listview, int height)
        {
            if (listview != null)
            {
                // Changes the view's existing layout params in place, so the view must already
                // have them.
                ViewGroup.LayoutParams Params = listview.LayoutParameters;
                Params.Height = height;
                listview.LayoutParameters = Params;
                listview.RequestLayout();
            }
        }



        public static void UpdateListViewHeight(Android.Widget.AbsListView listview)
        {
            if (listview != null)
            {
                //update the whole listview height
                listview.Measure(Android.Views.View.MeasureSpec.MakeMeasureSpec(0, Android.Views.MeasureSpecMode.Unspecified),
                            Android.Views.View.MeasureSpec.MakeMeasureSpec(0, Android.Views.MeasureSpecMode.Unspecified));
                ViewGroup.LayoutParams Params = listview.LayoutParameters;
                Params.Height = listview.MeasuredHeight;

                listview.LayoutParameters = Params;
                listview.RequestLayout();
            }
        }


        public static int GetListViewHeightWithFixedContent(Android.Widget.AbsListView listview)
        {

            if (listview != null)
            {
                if (listview.Adapter != null)
                {

                    var totalItemsCount = listview.Adapter.Count; // total amount of items being populated.
                    var totalViewsHeight = 0;

                    // Loop through each view and measure its height so that they all do not take more that its fair height space .
                    for (int i = 0; i < totalItemsCount; i++)
                    {
                        // Create an singe instance of a view, and count all its measured height.
                        // So that any redundant / empty views prior to measuring the list views count
                        // will have its height calculated when the view is presented
                        var view = listview.Adapter.GetView(i, null, listview);

                        // Layout Measuring
                        view.Measure(Android.Views.View.MeasureSpec.MakeMeasureSpec(0, Android.Views.MeasureSpecMode.Unspecified),
                            Android.Views.View.MeasureSpec.MakeMeasureSpec(0, Android.Views.MeasureSpecMode.Unspecified));
                        totalViewsHeight += view.MeasuredHeight;
                    }

                    var dividerHeight = 0;

                    // Only ListView has dividers; other AbsListView types add no divider height.
                    if (listview is ListView && totalItemsCount > 0)
                    {
                        // n rows have n - 1 dividers between them, e.g. 5 rows with 2 px dividers
                        // add 8 px.
                        dividerHeight = ((ListView)listview).DividerHeight * (totalItemsCount - 1);
                    }

                    return totalViewsHeight + dividerHeight;
                }
            }


            // A null list or a list with no adapter measures as 0.
            return 0;
        }


        public static void SetViewWidth(Android.Views.View view, int width)
        {
            if (view != null)
            {
                ViewGroup.LayoutParams Params = view.LayoutParameters;
                Params.Width = width;
                view.LayoutParameters = Params;
                view.RequestLayout();
            }
        }
    }
}
