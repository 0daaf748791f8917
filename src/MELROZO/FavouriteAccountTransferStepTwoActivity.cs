using System;

using Android.App;

namespace MELROZO
{
    /// <summary>
    /// Step two of a favourite-account transfer: the confirmation, submitted to the bank's favourite-account
    /// transfer service.
    /// </summary>
    [Activity(Label = "", Theme = "@style/MyMaterialTheme")]
    public class FavouriteAccountTransferStepTwoActivity : AccountTransferStepTwo
    {
        protected override string getHeaderText()
        {
            return GetString(Resource.String.favourite_account_transfer_step2_header);
        }

        protected override string getServiceDest()
        {
            return "OB_FUND_TRANSFER_ACK";
        }

        protected override string getServiceQueue()
        {
            return OB_Header.OBCorporateTransfer_Fund;
        }

        protected override Type getNextActivity()
        {
            return typeof(FavouriteAccountTransferStepThreeActivity);
        }
    }
}
