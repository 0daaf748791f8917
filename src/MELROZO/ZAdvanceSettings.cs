using Android.App;
using Android.OS;
using Android.Widget;

namespace MELROZO
{
    /// <summary>
    /// The Nearby units screen (MainActivity's NearbyUnitsBtn): shows its layout.
    /// </summary>
    [Activity(Label = "", Theme = "@style/MyMaterialTheme")]
    public class ZAdvanceSettings : BaseActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            LinearLayout container = FindViewById<LinearLayout>(Resource.Id.fragmentContainer);
            LayoutInflater.Inflate(Resource.Layout.ZAdvanceSettings, container, true);
        }
    }
}
