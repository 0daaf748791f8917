/*
 * Shows a credit card details screen inside the shared activity container. It marks the first
 * drawer menu entry as current, sets a fixed action bar title, reveals the renewal date field and
 * lets the transactions button open the credit card transaction history screen.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Support.V7.Widget;
using Android.Support.V4.Widget;
using Android.Support.V7.App;
using Android.Support.V4.Content;
using Android.Support.V4.View;
using Android.Graphics;
using Android.Net;
using Android.Support.V4.App;
using Android.Support.Design.Widget;
using Java.Util;
using Android.Util;

namespace MELROZO
{
    //--------------PLEASE NOTE-----------------
    //--This class calls no "get" type of API----
    //--because there is no time consumption----

	[Activity (Label="",Theme="@style/MyMaterialTheme")]

	public class SubsidaryCreditCardDetailsActivity : BaseActivity
	{

		protected override void OnCreate (Bundle savedInstanceState)
		{
            
            base.OnCreate (savedInstanceState);

			Window.SetSoftInputMode(Android.Views.SoftInput.AdjustResize);
			LinearLayout activityContainer = FindViewById <LinearLayout>(Resource.Id.activityContainer);
			// With attachToRoot true, the layout is added to activityContainer at once, and the
			// returned view is the container, not the inflated layout.
			View child = LayoutInflater.Inflate(Resource.Layout.subsidary_creditcard_detailslayout, activityContainer, true);
			var item = FindViewById<NavigationView>(Resource.Id.nav_view).Menu.FindItem(Resource.Id.nav_menuitem1).SetChecked(true);

			FindViewById <TextView>(Resource.Id.txtactionbartitle).Text = "Creditcards";
			FindViewById<TextView>(Resource.Id.txtcreditcardRnewalDateNumber).Visibility = ViewStates.Visible;

			// Each tap starts a new history activity and passes no data, since that screen builds
			// its own rows.
			FindViewById<Button>(Resource.Id.btntransactions).Click+= delegate {

                StartActivity(typeof(SubsidaryCreditCardTransactionHistory));

			};

		}



    }
}
