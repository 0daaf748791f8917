using Android.App;
using Android.OS;

namespace MELROZO
{
    /// <summary>
    /// The transaction inquiries screen that the drawer and the dashboard tile open.
    /// </summary>
    [Activity(Label = "", Theme = "@style/MyMaterialTheme")]
    public class InquiryServicesActivity : BaseActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
    }
}
