/*
 * Sets up the screen for requesting additional credit-card statements. After the base activity is
 * created, it attaches the shared footer, sets the toolbar title and hides the pagination label.
 * It then fills a spinner with five fixed instruction texts.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using System;

namespace MELROZO
{
    [Activity(Label = "", Theme = "@style/MyMaterialTheme", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class AdditionalStatementRequestActivity : BaseActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // This runs first because the views looked up below must already exist in the
            // activity's layout.
            base.OnCreate(savedInstanceState);

            LinearLayout footerLayout = FindViewById<LinearLayout>(Resource.Id.footerLayout);
            // Passing true attaches the inflated footer inside footerLayout.
            View footerView = LayoutInflater.Inflate(Resource.Layout.LayoutFooter, footerLayout, true);

            FindViewById<TextView>(Resource.Id.textToolbarTitle).Text = GetString(Resource.String.console_desc_accounts_credit_card_statements);
            // AdjustResize shrinks the window when the soft keyboard opens, instead of letting the
            // keyboard cover the content.
            this.Window.SetSoftInputMode(Android.Views.SoftInput.AdjustResize);
            FindViewById<TextView>(Resource.Id.textViewPaginationRecord).Visibility = ViewStates.Gone;

            string[] additionalstatementspecialInstruction = new string[5];
            additionalstatementspecialInstruction[0] = "Please select below to Request additional statements before submit request";
            additionalstatementspecialInstruction[1] = "Statement is issued only for Amount in local Currency and not inclusive of FCY transactions";
            additionalstatementspecialInstruction[2] = "Please note statements will be issued with a nominal charge of BD 1";
            additionalstatementspecialInstruction[3] = "Statements will be issued only for the unbilled transactions and not for the transactions which are already billed";
            additionalstatementspecialInstruction[4] = "Delivery timelines: 8 business hours if Notification is via email. 24 hours if email provided is not valid";

            var instructionBankingServices = additionalstatementspecialInstruction;

            Spinner spinner = FindViewById<Spinner>(Resource.Id.spinner1);

            // SimpleSpinnerItem shows each of the five strings as one spinner entry, in array
            // order.
            var adapter = new ArrayAdapter(this, Android.Resource.Layout.SimpleSpinnerItem, instructionBankingServices);
            spinner.Adapter = adapter;

            spinner.ItemSelected += (sender, e) =>
            {
                // e.Position is zero-based, so picking the third instruction gives "Selected : 2".
                string toast = string.Format("Selected : {0}", e.Position);
            };
        }
    }
}
