using System;

using Android.App;
using Android.Widget;

namespace MELROZO
{
    /// <summary>
    /// Step one of a transfer to one of the company's favourite (third-party) accounts: its form, and the bank's
    /// favourite-account transfer service.
    /// </summary>
    [Activity(Label = "", Theme = "@style/MyMaterialTheme")]
    public class FavouriteAccountTransferStepOneActivity1 : AccountTransferStepOne
    {
        protected override void initPage()
        {
            LayoutInflater.Inflate(Resource.Layout.FavouriteAccountTransferStepOne, FindViewById<LinearLayout>(Resource.Id.content_frame), true);
        }

        protected override string getServiceDest()
        {
            return "OB_FUND_TRANSFER_CONFIRM";
        }

        protected override string getServiceQueue()
        {
            return OB_Header.OBCorporateTransfer_Fund;
        }

        protected override Type getNextActivity()
        {
            return typeof(FavouriteAccountTransferStepTwoActivity);
        }
    }
}
