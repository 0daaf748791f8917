/*
 * Shows the subsidiary saving account details inside the main_container view, sets the toolbar
 * title, checks the drawer's nav_Subsidary_Accounts item and hides the Search view. Its request
 * button opens SubsidarySavingAccountAdditionalStatementRequestActivity.
 */
using Android.App;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Views;
using Android.Widget;

namespace MELROZO
{
    [Activity(Label = "", Theme = "@style/MyMaterialTheme")]
    public class SubsidarySavingAccountsDetailsActivity : BaseActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Window.SetSoftInputMode(SoftInput.AdjustPan | SoftInput.StateHidden);

            LinearLayout linLayout = FindViewById<LinearLayout>(Resource.Id.main_container);
            // Passing true attaches the details layout directly to main_container, so the
            // FindViewById calls below can reach views inside it, such as the request button.
            var cardsubsaving = LayoutInflater.Inflate(Resource.Layout.SubsidarySavingAccountsDetails, linLayout, true);

            // Navigation drawer
            TextView tb = FindViewById<TextView>(Resource.Id.toolbar_title);
            tb.Text = GetString(Resource.String.Subsidary_Account);
            NavigationView navigationView = FindViewById<NavigationView>(Resource.Id.nav_view);
            navigationView.Menu.FindItem(Resource.Id.nav_Subsidary_Accounts).SetChecked(true);
            FindViewById<TextView>(Resource.Id.Search).Visibility = ViewStates.Gone;
            //Button to open new form
            Button requestButton = FindViewById<Button>(Resource.Id.AddRequestSubsidarySavingAccount);
            // Each tap starts a new instance of the request form, and this screen stays on the
            // back stack beneath it.
            requestButton.Click += delegate
            {
                StartActivity(typeof(SubsidarySavingAccountAdditionalStatementRequestActivity));
            };
        }
    }
}
