using System;

using Android.App;
using Android.Widget;

namespace MELROZO
{
    /// <summary>
    /// Step one of a transfer between the company's own accounts: its form, and the bank's own-account
    /// transfer service.
    /// </summary>
    [Activity(Label = "", Theme = "@style/MyMaterialTheme")]
    public class OwnAccountTransferStepOneActivity : AccountTransferStepOne
    {
        protected override void initPage()
        {
            LayoutInflater.Inflate(Resource.Layout.OwnAccountTransferStepOne, FindViewById<LinearLayout>(Resource.Id.content_frame), true);
        }

        protected override string getServiceDest()
        {
            return "OB_FUND_TRANSFER_CONFIRM";
        }

        protected override string getServiceQueue()
        {
            return OB_Header.OBCorporateTransfer_IBFT;
        }

        protected override Type getNextActivity()
        {
            return typeof(OwnAccountTransferStepTwoActivity);
        }
    }
}
