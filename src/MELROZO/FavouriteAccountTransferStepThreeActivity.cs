using Android.App;

namespace MELROZO
{
    /// <summary>
    /// Step three of a favourite-account transfer: the bank's acknowledgement. Its Java name has three
    /// parts, as AccountTransferStepThree reads the third part of LocalClassName.
    /// </summary>
    [Activity(Label = "", Theme = "@style/MyMaterialTheme", Name = "melrozo.transfer.FavouriteAccountTransferStepThreeActivity")]
    public class FavouriteAccountTransferStepThreeActivity : AccountTransferStepThree
    {
        protected override string getHeaderText()
        {
            return GetString(Resource.String.favourite_account_transfer_step3_header);
        }
    }
}
