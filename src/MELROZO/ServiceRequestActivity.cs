using Android.App;
using Android.OS;

namespace MELROZO
{
    /// <summary>
    /// The service requests screen that the additional statement request opens on confirm.
    /// </summary>
    [Activity(Label = "", Theme = "@style/MyMaterialTheme")]
    public class ServiceRequestActivity : BaseActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
    }
}
