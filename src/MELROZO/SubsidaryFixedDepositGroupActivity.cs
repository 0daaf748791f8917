/*
 * Shows a list of subsidiary fixed deposit accounts inside the shared activity frame and opens a
 * detail screen when any row is tapped. OnCreate inflates the balance-enquiry layout into
 * content_frame, relabels the screen and hides the account-list footer. It then fills the list
 * view through AccountFixedDepositGroupAdapter with five identical entries built in code. The
 * order matters: the layout must be inflated before its label, footer and list are looked up.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;

namespace MELROZO
{
    [Activity(Label = "", Theme = "@style/MyMaterialTheme")]
    public class SubsidaryFixedDepositGroupActivity : BaseActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // The base call runs before any FindViewById, so content_frame and nav_view can be
            // found even though this class never inflates them itself.
            base.OnCreate(savedInstanceState);

            // AdjustResize shrinks the window when the soft keyboard opens, so the keyboard does
            // not cover the bottom of the layout.
            Window.SetSoftInputMode(SoftInput.AdjustResize);

            LinearLayout contentView = FindViewById<LinearLayout>(Resource.Id.content_frame);
            // Passing true attaches the inflated layout to content_frame, which is why its
            // children can then be found through the activity's own FindViewById.
            View view = LayoutInflater.Inflate(Resource.Layout.BalanceEnquery, contentView, true);

            TextView lable = FindViewById<TextView>(Resource.Id.tv_screen_label);
            lable.Text = "Subsidiary Fixed Deposit Accounts";

            NavigationView navigationView = FindViewById<NavigationView>(Resource.Id.nav_view);
            // Marks the dashboard entry as the selected item in the navigation drawer.
            IMenuItem nav_dashboard = navigationView.Menu.FindItem(Resource.Id.nav_dashboard).SetChecked(true);


            TextView footer = FindViewById<TextView>(Resource.Id.tv_footer_accList);
            footer.Visibility = ViewStates.Gone;

            ListView listView = FindViewById<ListView>(Resource.Id.accountLIstView2);

            List<AccountFixedDepositGroupDto> accountFixedDepositGroupDtos = new List<AccountFixedDepositGroupDto>();
            accountFixedDepositGroupDtos.Add(new AccountFixedDepositGroupDto() { accountnumber = "23456789", currency = "LKR", effictivedate = "28-04-2017", maturitydate = "28-02-2018", accountType = "loan Product", accountbalance = "250000.00" });
            accountFixedDepositGroupDtos.Add(new AccountFixedDepositGroupDto() { accountnumber = "23456789", currency = "LKR", effictivedate = "28-04-2017", maturitydate = "28-02-2018", accountType = "loan Product", accountbalance = "250000.00" });
            accountFixedDepositGroupDtos.Add(new AccountFixedDepositGroupDto() { accountnumber = "23456789", currency = "LKR", effictivedate = "28-04-2017", maturitydate = "28-02-2018", accountType = "loan Product", accountbalance = "250000.00" });
            accountFixedDepositGroupDtos.Add(new AccountFixedDepositGroupDto() { accountnumber = "23456789", currency = "LKR", effictivedate = "28-04-2017", maturitydate = "28-02-2018", accountType = "loan Product", accountbalance = "250000.00" });
            accountFixedDepositGroupDtos.Add(new AccountFixedDepositGroupDto() { accountnumber = "23456789", currency = "LKR", effictivedate = "28-04-2017", maturitydate = "28-02-2018", accountType = "loan Product", accountbalance = "250000.00" });
            listView.Adapter = new AccountFixedDepositGroupAdapter(this,accountFixedDepositGroupDtos);
            // The handler ignores which row was tapped, so every row opens the same
            // SubsidaryFixedDepositGroupDetails screen and no account data is passed to it.
            listView.ItemClick += delegate
            {
                StartActivity(typeof(SubsidaryFixedDepositGroupDetails));
            };
        }
    }
}
