using Android.App;

namespace MELROZO
{
    /// <summary>
    /// Confirm step of a favourite bill payment, opened by FavouriteBillPaymentStepOneActivity;
    /// the result is shown by BillPresentmentAcknowledgement.
    /// </summary>
    [Activity(Label = "", Theme = "@style/MyMaterialTheme")]
    public class FavouriteBillPaymentStepTwoActivity : PaymentTransferStepTwo
    {
        protected override string getHeaderText()
        {
            return this.GetString(Resource.String.bill_payment_step2_header);
        }

        protected override string getServiceDest()
        {
            return "OB_FAV_BILL_PAYMENT_VALIDATE";
        }

        protected override string getServiceQueue()
        {
            return "OB_BILL_PAYMENT_QUEUE";
        }

        protected override System.Type getNextActivity()
        {
            return typeof(BillPresentmentAcknowledgement);
        }
    }
}
