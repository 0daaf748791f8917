/*
 * Shows the transaction history of one payment card as three swipeable tabs: unbilled purchases,
 * upcoming billed and recent billed. OnCreate inflates the tab layout into the base activity's
 * body, marks the accounts menu item, and sets the header to the masked number of the card chosen
 * by the static SelectedCardIndex. It then builds a tab strip and a pager of three fragments in
 * the same order and links them both ways, so a swipe moves the tab and a tab tap moves the page.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;

using Android.Util;

using Corp_RabbitMQ;
using Android.Support.Design.Widget;
using Android.Support.V4.View;

namespace MELROZO
{
	[Activity(Label = "", Theme = "@style/MyMaterialTheme")]
	public class CreditCardTransactionHistory : BaseActivity
	{

		/// <summary>
		/// Static, so other code can reach the pager of the activity; each OnCreate replaces it.
		/// </summary>
		public static ViewPager viewPager;
		/// <summary>
		/// Callers must set this before the activity is created, because OnCreate reads it right
		/// away.
		/// </summary>
		public static int SelectedCardIndex;

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

			LinearLayout body_MenuLayout = FindViewById<LinearLayout>(Resource.Id.ActivityOne);

			View MenuLayout = this.LayoutInflater.Inflate(Resource.Layout.ViewPagerTabLayout, body_MenuLayout, true);
                FindViewById<NavigationView>(Resource.Id.nav_view1).Menu.FindItem(Resource.Id.nav_accounts).SetChecked(true);
			FindViewById<TextView>(Resource.Id.header_transh).Text = CommonDL.LanguageFile("cards");
			// SelectedCardIndex picks which card in Services.cardDetails is shown; an index outside the list
			// throws here.
			FindViewById<TextView>(Resource.Id.header_transs).Text = Corp_RabbitMQ.MaskFormatter.MaskFormatCard(Services.cardDetails[SelectedCardIndex].cardNumber);
			TabLayout tabLayout = FindViewById<TabLayout>(Resource.Id.sliding_tabs);

			// Tab order must match the fragment order below, since tabs and pages are paired only
			// by position.
			tabLayout.AddTab(tabLayout.NewTab().SetText(CommonDL.LanguageFile("Card_Unbilled_Purchase")));
			tabLayout.AddTab(tabLayout.NewTab().SetText(CommonDL.LanguageFile("Card_Upcoming_Billed")));
			tabLayout.AddTab(tabLayout.NewTab().SetText(CommonDL.LanguageFile("Card_Recent_Billed")));

			viewPager = FindViewById<ViewPager>(Resource.Id.viewpager);

			MyViewPagerAdapter adapterViewPager = new MyViewPagerAdapter(SupportFragmentManager);
			adapterViewPager.AddFragment(new CreditCardFragment1(), CommonDL.LanguageFile("Card_Unbilled_Purchase"));
			adapterViewPager.AddFragment(new CreditCardFragment2(), CommonDL.LanguageFile("Card_Upcoming_Billed"));
			adapterViewPager.AddFragment(new CreditCardFragment3(), CommonDL.LanguageFile("Card_Recent_Billed"));
			viewPager.Adapter = adapterViewPager;
			// This listener moves the selected tab when the user swipes; the TabSelected handler
			// below covers the reverse direction.
			viewPager.AddOnPageChangeListener(new TabLayout.TabLayoutOnPageChangeListener(tabLayout));

			tabLayout.TabSelected += delegate (object sender, TabLayout.TabSelectedEventArgs e)
			{
				viewPager.SetCurrentItem(e.Tab.Position, true);
			};
		}

	}
}
