using Android.App;

namespace MELROZO
{
    [Activity(Label = "", Theme = "@style/MyMaterialTheme")]
    public class MELROZO_AndroidPreferenceActivity : BaseActivity
    {
    }
}
