/*
 * Shows a credit card's transaction history as an expandable list, filled from three entries built
 * in place rather than fetched. After the base setup, the screen layout is inflated into the
 * shared container, the first drawer entry is checked, and the title and account number are set.
 * The entries are then handed to TransactionsAdaptor and the list is styled. Each entry packs
 * several display lines into one string, separated by newline characters.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Support.V7.Widget;
using System.Collections.Generic;
using Android.Support.V4.Widget;
using Android.Support.V7.App;
using Android.Support.V4.Content;
using Android.Support.V4.View;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Net;
using Android.Support.Design.Widget;
using Android.Support.V4.App;
using Java.Util;

namespace MELROZO
{
    //--------------PLEASE NOTE-----------------
    //--This class calls no "get" type of API----
    //--because there is no time consumption----

	[Activity (Label="",Theme="@style/MyMaterialTheme")]
	public class SubsidaryCreditCardTransactionHistory:BaseActivity
	{
		protected override void OnCreate (Bundle savedInstanceState)
		{
            base.OnCreate(savedInstanceState);

			//---------------------------------SETUP ACTION BAR------------------------------

			LinearLayout activityContainer = FindViewById <LinearLayout>(Resource.Id.activityContainer);
			// With attachToRoot true, the layout joins the container right away, so the expandable
			// list below can be found from the activity.
			View child = LayoutInflater.Inflate(Resource.Layout.subsidary_creditcard_transactions_screen, activityContainer, true);

			var item = FindViewById<NavigationView>(Resource.Id.nav_view).Menu.FindItem(Resource.Id.nav_menuitem1).SetChecked(true);
			FindViewById<TextView>(Resource.Id.txtactionbartitle).Text = "Creditcards";
			FindViewById<TextView>(Resource.Id.txtaccountnumber).Text = "1000 0000 0000 4028";

            ExpandableListView expandableListview = this.FindViewById<ExpandableListView>(Resource.Id.expandable_listview);
            var list = new List<ExpandableStatement>();

            // The cheque_number field carries more than a number: a reference, further detail
            // lines and an exchange rate, joined with newlines.
            ExpandableStatement obj = new ExpandableStatement();
            obj.date = "1/27/2018";
            obj.desc = "John Sample \n"+"Cash withdrawal";
            obj.cheque_number = "123456894476"+"\n" + ".KWD    -\n"+ ".KWD    -500.00\n" + "EXCHANGE RATE -:1.0000 0";
            list.Add(obj);

            ExpandableStatement obj1 = new ExpandableStatement();
            obj1.date = "5/13/2018";
            obj1.desc = "JANE EXAMPLE \n"+"Cash withdrawal";
            obj1.cheque_number = "105413097700"+"\n" + "SAMPLE FOR EXCHANGE COMP/\n"+ "KWT RESIDENT                 \n" + "EXCHANGE RATE -:1.99970";
            list.Add(obj1);

            ExpandableStatement obj2 = new ExpandableStatement();
            obj2.date = "5/13/2018";
            obj2.desc = "JANE EXAMPLE \n"+"ATM TRANSACTION";
            obj2.cheque_number = "105413097700"+"\n" + "SAMPLE FOR EXCHANGE COMP/\n"+ "KWT RESIDENT                 \n" + "EXCHANGE RATE -:1.99970";
            list.Add(obj2);
            // The adaptor receives the entries in list order; the last two share a date and
            // reference and differ only in their description line.
            TransactionsAdaptor adaptor = new TransactionsAdaptor(this, list);
			expandableListview.SetAdapter(adaptor);
            expandableListview.SetBackgroundResource( Resource.Color.white_color );
            expandableListview.SetChildDivider(new ColorDrawable(Android.Graphics.Color.LightGray));
            // DividerHeight is in pixels, so the 2 px gap looks thinner on denser screens.
            expandableListview.DividerHeight = 2;

		}
    }
}
