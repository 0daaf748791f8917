/*
 * Shows current account details in the shared container. It sets a title, makes one text view
 * visible and lets a button open the mini statement screen, with layout and view ids read through
 * ResourceReader.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Support.Design.Widget;
using CastHelpers;

namespace MELROZO
{
	[Activity (Label="",Theme="@style/MyMaterialTheme")]

	public class SubsidaryCurrentAccountsDetailsActivity : BaseActivity
	{

		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);

			Window.SetSoftInputMode(Android.Views.SoftInput.AdjustResize);
			LinearLayout activityContainer = FindViewById <LinearLayout>(Resource.Id.activityContainer);
			// The layout is inflated detached and then attached by AddView, so the title, field
			// and button below can be found.
			View child = LayoutInflater.Inflate(ResourceReader.ReadInt32(5384), activityContainer, false);
			activityContainer.AddView(child);
			var item = FindViewById<NavigationView>(Resource.Id.nav_view).Menu.FindItem(ResourceReader.ReadInt32(5396)).SetChecked(true);

			FindViewById <TextView>(ResourceReader.ReadInt32(5404)).Text = ResourceStrings.ReadString(9760);
			FindViewById<TextView>(ResourceReader.ReadInt32(5408)).Visibility = ViewStates.Visible;

			FindViewById<Button>(ResourceReader.ReadInt32(5416)).Click+= delegate {

				StartActivity(typeof(SubsidaryCurrentAccountMiniStatementActivity));

			};

		}

	}
}
