using Android.App;
using Android.OS;

namespace MELROZO
{
    /// <summary>
    /// The Nearby units screen (MainActivity's NearbyUnitsBtn): shows its layout.
    /// </summary>
    [Activity(Label = "", Theme = "@style/MyMaterialTheme")]
    public class ZAdvanceSettings : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.ZAdvanceSettings);
        }
    }
}
