/*
 * Shows the user's recent transactions from a logout response and lets them go back to the login
 * screen. The previous screen passes that response as JSON in the intent extra "CC_DATA". OnCreate
 * keeps only transactions that have both a code and a status, turns each into an AllActiviesDto
 * and gives the list to AllActAdapter, which draws one row per entry. The back button clears
 * CorporateInfo before LoginActivity starts.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using MELROZO;
using Corp_RabbitMQ;
using Newtonsoft.Json;
namespace MELROZO
{
[Activity(Label = "", Theme = "@style/MyMaterialTheme")]
    public class Allactivities: BaseActivity
    {       
        private Android.Support.V4.Widget.DrawerLayout m_drawerLayout;
            protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
                // Passing true attaches the inflated layout to newContainer, so the FindViewById
                // calls that follow can find its views.
                Android.Views.View contentView = LayoutInflater.Inflate(Resource.Layout.Base_Drawer_Activity, FindViewById<LinearLayout>(Resource.Id.newContainer), true);
                FindViewById<LinearLayout>(Resource.Id.MenuCrossContainer).Visibility = ViewStates.Gone;
                FindViewById<TextView>(Resource.Id.textView1).Text = "Your Recent Transactions";
                // Locking the drawer closed means a swipe cannot open the side menu on this
                // screen.
                FindViewById<Android.Support.V4.Widget.DrawerLayout>(Resource.Id.drawer_layout).SetDrawerLockMode(Android.Support.V4.Widget.DrawerLayout.LockModeLockedClosed);
                // The extra holds an OBLogout_Resp serialized as JSON, and its
                // obTransactionDetailList supplies the rows.
                var logoutResp = JsonConvert.DeserializeObject<OBLogout_Resp>(Intent.GetStringExtra("CC_DATA"));
                List<AllActiviesDto> alldata = new List<AllActiviesDto>();

                ListView listView = FindViewById<ListView>(Resource.Id.ListData);
                listView.DividerHeight = 8;
                foreach (var item in logoutResp.obTransactionDetailList)
                {
                    // A transaction is skipped if its code or its status is null. For example,
                    // three transactions where one has a null status give two rows.
                    if (item.transactionCode != null)
                    {
                        if (item.statusCode != null)
                        {
                            alldata.Add(new AllActiviesDto() { title = item.transactionCode, subtitle = item.statusCode });
                        }
                    }
                }
                // The adapter keeps this list itself, so any later change to alldata shows up in
                // the ListView.
                listView.Adapter = new AllActAdapter(this, alldata);
                FindViewById<Button>(Resource.Id.buttonBack).Click += OnBackCliked;
                home_flag = true;
            
		}
            
            private void OnBackCliked(Object sender, EventArgs e)
            {
                // The session has ended: the next login starts without its data.
                CorporateInfo.ClearAllData();
                StartActivity(typeof(LoginActivity));
                
            }

    }

public class AllActiviesDto
{
    public string title { get; set; }
    public string subtitle { get; set; }
    }

public class AllActAdapter : BaseAdapter<AllActiviesDto>
{
    /// <summary>
    /// This is the list that was passed in, not a copy, so it must outlive the adapter's use.
    /// </summary>
    readonly IList<AllActiviesDto> _items;
    readonly Activity _context;
    public AllActAdapter(Activity context, List<AllActiviesDto> items)
    {
        this._context = context;
        this._items = items;
    }

    public override long GetItemId(int position)
    {
        // The row's position is used as its id, since the entries have no key of their own.
        return position;
    }

    public override AllActiviesDto this[int position]
    {
        get { return _items[position]; }
    }

    public override int Count
    {
        get { return _items.Count; }
    }

    public override View GetView(int position, View convertView, ViewGroup parent)
    {
        var item = _items[position];
        View view = convertView;
        // ListView passes back a row that has scrolled off, and a new row is inflated only when
        // none is given.
        if (view == null) // no view to re-use, create new
                view = _context.LayoutInflater.Inflate(Resource.Layout.Base_Recent_data_List, null);
        // A null title shows as blank text. Entries built in Allactivities always have a non-null
        // title and subtitle.
        if (item.title != null)
        {
            view.FindViewById<TextView>(Resource.Id.textView_Title).Text = item.title;
        } else
            {
                view.FindViewById<TextView>(Resource.Id.textView_Title).Text = "";
            }

            if (item.subtitle != null)
        {
            view.FindViewById<TextView>(Resource.Id.textView_Subtitle).Text = item.subtitle;
        }
        return view;
    }
}
}
