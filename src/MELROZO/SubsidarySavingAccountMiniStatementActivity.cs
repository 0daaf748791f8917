/*
 * Shows a mini statement for a subsidiary savings account built entirely from values fixed in the
 * code. OnCreate inflates the statement header into the base activity's container, writes a fixed
 * account number and amount into the toolbar and marks Dashboard in the drawer. It then binds
 * seven hand-built MiniStatement rows to the list through MiniStatementAdaptor. No intent extra or
 * other input is read, so every launch shows the same content.
 */
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using Android.Graphics;
using Android.Text;
using Android.Util;
using Android.Views;

namespace MELROZO
{
	[Activity(Label = "",Theme="@style/MyMaterialTheme")]			
	public class SubsidarySavingAccountMiniStatementActivity : BaseActivity
    {
		
		/// <summary>
		/// The header layout (toolbar texts, navigation view and list) is inflated into the base
		/// activity's llayoutactlayout before its views are looked up.
		/// </summary>
		protected override void OnCreate(Bundle savedInstanceState)
		{

			base.OnCreate(savedInstanceState);

			LinearLayout linear = FindViewById<LinearLayout> (Resource.Id.llayoutactlayout);

			View view = LayoutInflater.Inflate (Resource.Layout.activity_mini_statement_header, linear, true);

			// Both toolbar strings are literals, so showing a different account means editing them
			// together with the rows below.
			FindViewById<TextView> (Resource.Id.accoutNumbertoolbar).Text = "019910120010001";
			FindViewById<TextView> (Resource.Id.amttoolbar).Text = "1 SIBBCrmts";
		
			var navigationView = FindViewById<Android.Support.Design.Widget.NavigationView> (Resource.Id.nav_view);

			// This screen highlights Dashboard in the drawer, not Accounts.
			navigationView.Menu.FindItem (Resource.Id.nav_dashboard).SetChecked (true);


			ListView mListView = FindViewById<ListView> (Resource.Id.list_view);


			// The rows differ only in date and chqno; description, withdrawal and balance are
			// identical in all seven.
			List<MiniStatement> countryList = new List<MiniStatement>();

			countryList.Add(new MiniStatement { date = "03/09/18",desc = "ATM CASH WDL TXN IN OTHER BANK TK 1,000.00 ON 03/09/2018 BY ATM/ET167979 AT NETWORK INT WD ATM FEE 0.00", chqno = "BL000",withdrawal = "1,000.00",balance = "24,317.70"});
			countryList.Add(new MiniStatement { date = "12/09/18",desc = "ATM CASH WDL TXN IN OTHER BANK TK 1,000.00 ON 03/09/2018 BY ATM/ET167979 AT NETWORK INT WD ATM FEE 0.00", chqno = "BL003",withdrawal = "1,000.00",balance = "24,317.70"});
			countryList.Add(new MiniStatement { date = "21/09/18",desc = "ATM CASH WDL TXN IN OTHER BANK TK 1,000.00 ON 03/09/2018 BY ATM/ET167979 AT NETWORK INT WD ATM FEE 0.00", chqno = "BL001",withdrawal = "1,000.00",balance = "24,317.70"});
			countryList.Add(new MiniStatement { date = "12/10/18",desc = "ATM CASH WDL TXN IN OTHER BANK TK 1,000.00 ON 03/09/2018 BY ATM/ET167979 AT NETWORK INT WD ATM FEE 0.00", chqno = "BL005",withdrawal = "1,000.00",balance = "24,317.70"});
			countryList.Add(new MiniStatement { date = "03/11/18",desc = "ATM CASH WDL TXN IN OTHER BANK TK 1,000.00 ON 03/09/2018 BY ATM/ET167979 AT NETWORK INT WD ATM FEE 0.00", chqno = "BL008",withdrawal = "1,000.00",balance = "24,317.70"});
			countryList.Add(new MiniStatement { date = "03/12/18",desc = "ATM CASH WDL TXN IN OTHER BANK TK 1,000.00 ON 03/09/2018 BY ATM/ET167979 AT NETWORK INT WD ATM FEE 0.00", chqno = "BL009",withdrawal = "1,000.00",balance = "24,317.70"});
			countryList.Add(new MiniStatement { date = "05/12/18",desc = "ATM CASH WDL TXN IN OTHER BANK TK 1,000.00 ON 03/09/2018 BY ATM/ET167979 AT NETWORK INT WD ATM FEE 0.00", chqno = "BL007",withdrawal = "1,000.00",balance = "24,317.70"});

			// Binding happens last, after all seven rows are in the list, with this activity
			// passed as the adaptor's context.
			mListView.Adapter = new MiniStatementAdaptor (this, countryList);


		}
			
			
	}
}
