using Android.App;

namespace MELROZO
{
    [Activity(Label = "", Theme = "@style/MyMaterialTheme")]
    public class FavouriteAccountTransferStepOneActivity1 : BaseActivity
    {
    }
}
