/*
 * Base screen that loads the base_toolbar layout and installs its toolbar as the support action
 * bar, so activities deriving from it get that toolbar instead of the default action bar.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Android.Support.V7.App;

using Corp_RabbitMQ;

namespace MELROZO
{
    [Activity (Label = "CBI", Theme="@style/MyMaterialTheme", Icon = "@drawable/icon")]			
    public class BaseTwoActivity: AppCompatActivity
    {
        


        protected override void OnCreate (Bundle savedInstanceState)
        {
            base.OnCreate (savedInstanceState);
            SetContentView(Resource.Layout.base_toolbar);
            Android.Support.V7.Widget.Toolbar v = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            // SetContentView must run before FindViewById, because the lookup searches only the
            // layout already set and would find no toolbar otherwise.
            SetSupportActionBar (v); 
        }

    }
}
