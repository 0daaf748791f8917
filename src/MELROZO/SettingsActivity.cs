/*
 * Shows the settings screen inside the BaseActivity frame. It sets the header title, inflates the
 * settings layout into the content area, and marks the settings entry in the navigation drawer as
 * checked. Tapping the card opens the password screen, and back returns to the dashboard unless
 * IndicatorAppear is true.
 */
using System;

using Android.App;
using Android.OS;
using Android.Widget;
using Android.Views;
using Android.Content;

using Android.Content.Res;


namespace MELROZO
{
    [Activity(Label = "TransferServiceActivity", Theme = "@style/MyMaterialTheme")]
    public class SettingsActivity : BaseActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            FindViewById<TextView>(Resource.Id.textViewHeaderTitle).Text = "Settings";
            FindViewById<TextView>(Resource.Id.textViewHeaderTitle).Visibility = ViewStates.Visible;

            LinearLayout contentLayout = FindViewById<LinearLayout>(Resource.Id.content);
            // Attaching to contentLayout puts the settings views into the activity's view tree, so
            // the card lookup below can only find them after this call.
            View contentView = LayoutInflater.Inflate(Resource.Layout.view_setting, contentLayout, true);

            Android.Support.Design.Widget.NavigationView NavView = FindViewById<Android.Support.Design.Widget.NavigationView>(Resource.Id.ViewNavigation);
            IMenuItem item = NavView.Menu.FindItem(Resource.Id.nav_settings);
            item.SetChecked(true);

            // Tapping this card opens the password setting on top of this one.
            FindViewById<Android.Support.V7.Widget.CardView>(Resource.Id.androidView).Click += (object sender, EventArgs e) =>
            {
                StartActivity(typeof(ChangePasswordActivity));
            };
        }

        public override void OnBackPressed()
        {
            // base.OnBackPressed is not called, so back does nothing at all while IndicatorAppear
            // is true.
            if (!IndicatorAppear)
            {
                ClearActivity(typeof(DashBoardActivityNew));
                GC.Collect();
            }
        }

    }
}
