using Android.App;
using Android.OS;

namespace MELROZO
{
    /// <summary>
    /// The presented bill's details screen that BillPresentmentActivity opens with the "list" extra.
    /// </summary>
    [Activity(Label = "", Theme = "@style/MyMaterialTheme")]
    public class BillPresentmentDetailsActivity : BaseActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
    }
}
