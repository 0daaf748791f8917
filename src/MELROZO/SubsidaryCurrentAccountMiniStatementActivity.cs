/*
 * Shows a mini statement list for a current account. It sets two text views, inflates the
 * statement layout into the shared container, checks a drawer entry and binds six sample rows to
 * MiniStatementAdaptor. View ids and texts come from ResourceReader and ResourceStrings lookups by
 * number.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;
using Android.Support.Design.Widget;
using CastHelpers;

namespace MELROZO
{
	[Activity (Label="",Theme="@style/MyMaterialTheme")]

	public class SubsidaryCurrentAccountMiniStatementActivity : BaseActivity
	{

		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);

			FindViewById<TextView>(ResourceReader.ReadInt32(5420)).Text = ResourceStrings.ReadString(9803);
			FindViewById<TextView>(ResourceReader.ReadInt32(5424)).Text = ResourceStrings.ReadString(331);
			LinearLayout activityContainer = FindViewById <LinearLayout>(Resource.Id.activityContainer);
			// With attachToRoot false, Inflate returns the inflated layout itself, which AddView
			// then attaches; without that call the list below would not be found.
			View child = LayoutInflater.Inflate(ResourceReader.ReadInt32(5432), activityContainer, false);
			activityContainer.AddView(child);
			var item = FindViewById<NavigationView>(Resource.Id.nav_view).Menu.FindItem(ResourceReader.ReadInt32(5444)).SetChecked(true);

			ListView statementListView = FindViewById<ListView>(ResourceReader.ReadInt32(5452));

			//--------------------------Sample mini statement entries-----------------------------
			var list = new List<MiniStatement>();
			for (int i = 0; i < 6; i++)
			{
				list.Add(new MiniStatement {
					date = ResourceStrings.ReadString(360),
					desc = ResourceStrings.ReadString(393),
					chqno = ResourceStrings.ReadString(410),
					withdrawal = ResourceStrings.ReadString(417),
					balance = ResourceStrings.ReadString(417)
				});
			}

			statementListView.Adapter = new MiniStatementAdaptor(this, list);

		}

	}
}
