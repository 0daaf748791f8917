/*
 * Shows a finished loan repayment. OnCreate inflates the acknowledgement layout into the base
 * activity's fragment container, deserializes the confirm reply from the ListData extra, and
 * copies its status, reference, both accounts and the debited amount into text views. The charges
 * line takes the fee string the caller passed, not a value from the reply. Done and Back both
 * leave through OnBackPressed.
 */
using System.Globalization;
using Android.App;
using Android.OS;
using Android.Widget;
using Corp_RabbitMQ;
using Newtonsoft.Json;

namespace MELROZO
{
    /// <summary>
    /// The loan repayment result that LoanRepaymentStepTwoActivity opens with the bank's confirm
    /// reply (ListData) and the processing fee it showed (processing_fee_charges).
    /// </summary>
    [Activity(Label = "", Theme = "@style/MyMaterialTheme")]
    public class LoanRepaymentAcknowledgementActivity : BaseActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            LinearLayout container = FindViewById<LinearLayout>(Resource.Id.fragmentContainer);
            // Attaching to the root puts the inflated views inside the container, which lets the
            // FindViewById calls below reach them.
            LayoutInflater.Inflate(Resource.Layout.LoanRepaymentAcknowledgement, container, true);

            // A missing ListData extra or a reply without obTransactionDetail makes this line or
            // the next one throw, so the caller must always pass the reply.
            OBTransactionData repayment = JsonConvert.DeserializeObject<OBLoanRepaymentConfirm_Resp>(Intent.GetStringExtra(GetString(Resource.String.ListData))).obTransactionDetail;
            FindViewById<TextView>(Resource.Id.serviceText).Text = repayment.statusCode;
            FindViewById<TextView>(Resource.Id.referenceNumber).Text = repayment.referenceNumber;
            FindViewById<TextView>(Resource.Id.sourceAccountText).Text = repayment.accountCurrency + " " + MFormatter.AccountFormat14digit(repayment.accountNumber);
            FindViewById<TextView>(Resource.Id.loanAccountText).Text = repayment.toAccountCurrency + " " + MFormatter.AccountFormat14digit(repayment.toAccountNumber);
            // The invariant culture keeps '.' as the decimal point whatever the phone's locale is;
            // a null amount passes null to the formatter.
            FindViewById<TextView>(Resource.Id.debitText).Text = MFormatter.CurrencyFormatLabel(repayment.currency, repayment.amount?.ToString(CultureInfo.InvariantCulture));
            FindViewById<TextView>(Resource.Id.chargesText).Text = Intent.GetStringExtra(GetString(Resource.String.processing_fee_charges));

            // Routed through OnBackPressed so that the button and the Back key leave the screen
            // the same way.
            FindViewById<Button>(Resource.Id.proceedButton).Click += delegate { OnBackPressed(); };
        }

        /// <summary>
        /// Back (and Done) return to the payment services, with the repayment steps gone.
        /// </summary>
        public override void OnBackPressed()
        {
            DeleteHistoryStack(typeof(PaymentServicesActivity));
        }
    }
}
