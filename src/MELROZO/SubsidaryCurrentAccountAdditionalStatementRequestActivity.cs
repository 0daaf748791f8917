/*
 * Shows an additional statement request form inside the shared container, with the second drawer
 * entry checked, a title set, the proof message hidden and a spinner offering the choices 1 to 5.
 * Only view setup happens here; no request is built or sent in this code.
 */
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

	public class SubsidaryCurrentAccountAdditionalStatementRequestActivity:BaseActivity
	{
      
		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);

			LinearLayout activityContainer = FindViewById <LinearLayout>(Resource.Id.activityContainer);
			// With attachToRoot true, the form goes straight into the container, so later
			// FindViewById calls reach its views.
			View child = LayoutInflater.Inflate(Resource.Layout.subsidary_statement_request_layout, activityContainer, true);
			var item = FindViewById<NavigationView>(Resource.Id.nav_view).Menu.FindItem(Resource.Id.nav_menuitem2).SetChecked(true);
			FindViewById<TextView>(Resource.Id.txtactionbartitle).Text = "Additionl Statement Request";	
			this.Window.SetSoftInputMode(Android.Views.SoftInput.AdjustResize); //To show keyboard when adding the event on edittext
			// Invisible, unlike Gone, keeps the message's space in the layout, so showing it later
			// will not shift the fields below.
			FindViewById<TextView>(Resource.Id.txtproofmessage).Visibility = ViewStates.Invisible;
				

			//--------------------------Spinner adapter-----------------------------------

			string [] items = new string[5];
			items[0] = "1";
			items[1] = "2";
			items[2] = "3";
			items[3] = "4";
			items[4] = "5";
			string [] spinnerItems = items;

			var spinner = FindViewById<Spinner> (Resource.Id.spinner);
			var adapter = new ArrayAdapter(this, Android.Resource.Layout.SimpleSpinnerItem, spinnerItems);
			spinner.Adapter = adapter;

			// e.Position is zero-based: choosing "3" gives Position 2, so selectedPage becomes
			// "2".
			spinner.ItemSelected += (sender, e) => {
				var selectedPage=string.Format ("{0}", e.Position);
			
			};

		}


	}
}
