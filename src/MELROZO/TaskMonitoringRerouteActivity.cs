/*
 * Sets up the reroute task screen. It inflates view_container_beneficiary_details into
 * container_frame and sets the fixed title "Reroute Task". It also hides the click_menu view and
 * marks perform_action_3 as checked in the navigation menu, so the side menu highlights this
 * screen.
 */
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace MELROZO
{
    [Activity(Label = "TaskMonitoringRerouteActivity", Theme = "@style/MyMaterialTheme")]
    public class TaskMonitoringRerouteActivity : BaseActivity
    {
        public TaskMonitoringRerouteActivity()
        {
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            var mainLinearLayout = FindViewById<LinearLayout>(Resource.Id.container_frame);
            var containerView = this.LayoutInflater.Inflate(Resource.Layout.view_container_beneficiary_details, mainLinearLayout, true);

            // 공통 >> 제목
            TextView pageTitle = FindViewById<TextView>(Resource.Id.page_title);
            // Unlike TaskHistory, which reads its title from Const, this title is a literal
            // string.
            pageTitle.Text = "Reroute Task";

            // 공통 >> 뒤로 가기 버튼.
            FindViewById<TextView>(Resource.Id.click_menu).Visibility = ViewStates.Invisible;

            // The checked item only changes the menu's highlight state; no navigation is triggered
            // here.
            var navigationView = this.FindViewById<Android.Support.Design.Widget.NavigationView>(Resource.Id.nav_view_menu);
            navigationView.Menu.FindItem(Resource.Id.perform_action_3).SetChecked(true);
        }
    }
}
