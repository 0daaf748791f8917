/*
 * Shows a success screen with no content view of its own. It keeps whatever views BaseActivity
 * sets up and changes only the toolbar title.
 */
using Android.App;
using Android.OS;
using Android.Widget;

namespace MELROZO
{
    [Activity(Label = "", Theme = "@style/MyMaterialTheme")]
    public class ReleaseSuccessActivity : BaseActivity
    {
        /// <summary>The title ReleaseTaskThree passes (Constants.Title) heads the screen.</summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Comes after base.OnCreate, because this activity sets no content view itself and
            // toolbar_title must already exist.
            FindViewById<TextView>(Resource.Id.toolbar_title).Text = Intent.GetStringExtra(Constants.Title);
        }
    }
}
