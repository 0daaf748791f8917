using System;

using Android.App;

namespace MELROZO
{
    /// <summary>
    /// Step two of an own-account transfer: the confirmation, submitted to the bank's own-account
    /// transfer service.
    /// </summary>
    [Activity(Label = "", Theme = "@style/MyMaterialTheme")]
    public class OwnAccountTransferStepTwoActivity : AccountTransferStepTwo
    {
        protected override string getHeaderText()
        {
            return GetString(Resource.String.own_account_transfer_step2_header);
        }

        protected override string getServiceDest()
        {
            return "OB_FUND_TRANSFER_ACK";
        }

        protected override string getServiceQueue()
        {
            return OB_Header.OBCorporateTransfer_IBFT;
        }

        protected override Type getNextActivity()
        {
            return typeof(OwnAccountTransferStepThreeActivity);
        }
    }
}
