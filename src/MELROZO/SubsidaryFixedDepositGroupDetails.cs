/*
 * Shows the group summary of fixed deposits: the details layout goes into the shared container,
 * the first drawer entry is checked, and the group balance and interest earned are set to fixed
 * text. Nothing is fetched or computed; both amounts are literal strings with the currency written
 * straight after the number, without a space.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Support.V4.View;
using Android.Support.V4.Widget;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Java.Util;
using Android.Util;
using Java.Lang;
using Newtonsoft.Json;
using Android.Text;
namespace MELROZO
{
    //--------------PLEASE NOTE-----------------
    //--This class calls no "get" type of API----
    //--because there is no time consumption----

	[Activity (Label="",Theme="@style/MyMaterialTheme")]

	public class SubsidaryFixedDepositGroupDetails:BaseActivity
	{
		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);

			this.Window.SetSoftInputMode(Android.Views.SoftInput.AdjustResize); //To show keyboard when adding the event on edittext
			LinearLayout activityContainer = FindViewById <LinearLayout>(Resource.Id.activityContainer);
			// With attachToRoot true, the layout is added immediately, which lets tvGroupBalance
			// and tvGroupInterestEarn be found from the activity.
			View child = LayoutInflater.Inflate(Resource.Layout.subsidary_fixeddeposit_details, activityContainer, true);
			var item = FindViewById<NavigationView>(Resource.Id.nav_view).Menu.FindItem(Resource.Id.nav_menuitem1).SetChecked(true);

			FindViewById <TextView>(Resource.Id.tvGroupBalance).Text = "1500.2000KWD";
			FindViewById <TextView>(Resource.Id.tvGroupInterestEarn).Text = "7232.666KWD";

		}
		}
	}
