/*
 * Shows a confirmation screen for an edited auto bill payment and sends the confirm request when
 * the cancel button is clicked. OnCreate reads the amount, date and nickname from intent extras
 * and the account number, mode and payment date from a JSON payment cell, then fills the labels.
 * The click handler sends a header addressed to the auto bill payment queue. On success,
 * RequestSuccess forwards the values to the acknowledgement screen, reusing fields set in
 * OnCreate, so OnCreate must run first.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Corp_RabbitMQ;
using Newtonsoft.Json;
using System;
using Android.Support.Design.Widget;

namespace MELROZO
{
    [Activity(Label = "", Theme = "@style/MyMaterialTheme")]
    public class AutoBillPaymentEditStepThree : BaseActivity
    {
        /// <summary>
        /// These fields keep values from OnCreate so RequestSuccess can forward them after the
        /// network call returns.
        /// </summary>
        string paymentAmt;
        string standInstrExeDate;
        string fromAccountNumber;
        string accountNickName;
        string paymentMode;
        string paymentDate;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Window.SetSoftInputMode(SoftInput.StateHidden);

            LinearLayout contentFrameLayout = (LinearLayout)FindViewById(Resource.Id.content_frame);
            // Attaching to content_frame lets the later FindViewById calls on the activity reach
            // this layout's views.
            View rootView = LayoutInflater.Inflate(Resource.Layout.AutoBillPaymentEditStepThree, contentFrameLayout, true);

            NavigationView navigationView = FindViewById<NavigationView>(Resource.Id.nav_view);
            navigationView.Menu.FindItem(Resource.Id.payment).SetChecked(true);

            FindViewById<TextView>(Resource.Id.headerLbl).Text = "Confirm Auto-Bill Payment";
            FindViewById<TextView>(Resource.Id.dateLayout).Text = DateTime.Now.ToString("MMMM dd, yyyy");

            // The "OBAutoPayment" extra is JSON text of the payment cell, and the account number,
            // mode and payment date come from its obAutoBillPaymentDetail.
            var detail = JsonConvert.DeserializeObject<Corp_RabbitMQ.OBAutoPaymentCell_Resp>(Intent.GetStringExtra("OBAutoPayment"));
            string referenceNumber = Intent.GetStringExtra("RefNumber");
            paymentAmt = Intent.GetStringExtra("TransferAmt");
            standInstrExeDate = Intent.GetStringExtra("TransDate");
            fromAccountNumber = detail.obAutoBillPaymentDetail.fromAccountNo;
            accountNickName = Intent.GetStringExtra("AccountNickName");
            paymentMode = detail.obAutoBillPaymentDetail.paymentMode;
            paymentDate = detail.obAutoBillPaymentDetail.paymentDate;

            // The labels are filled from the stored fields, so what is shown matches what
            // RequestSuccess passes on.
            FindViewById<TextView>(Resource.Id.payeeAccountNoTextView).Text = fromAccountNumber;
            FindViewById<TextView>(Resource.Id.payeeBankNameTextView).Text = accountNickName;
            FindViewById<TextView>(Resource.Id.payeeAccountNameTextView).Text = paymentAmt;
            FindViewById<TextView>(Resource.Id.debitTextView).Text = paymentMode;
            FindViewById<TextView>(Resource.Id.valueDateTextView).Text = standInstrExeDate;

            EditText transPassword = FindViewById<EditText>(Resource.Id.transPass);
            FindViewById<Button>(Resource.Id.cancelBtn).Click += delegate
            {
                // referenceNumber, paymentAmt and standInstrExeDate are read when the click fires,
                // giving the values set above.
                ServiceHeader header = new ServiceHeader
                {
                    serviceDest = "OBAutoBillPaymentProcessor",
                    qname = "OBAutoBillPaymentQueue",

                    userName = CorporateInfo.userName,
                    userId = CorporateInfo.userID,
                    corporateInfo = CorporateInfo.jsonCorporateInfo,
                    payeeId = referenceNumber,
                    transferAmount = paymentAmt,
                    transactionDate = standInstrExeDate,
                };
                // The response type given here is the one RequestSuccess casts its message to, and
                // 0 is the identifier it receives.
                MNetworkRequest<OBAutoPaymentConfirm_Resp>(header, 0, false);
            };
        }

        public override void RequestSuccess<T>(T message, ServiceHeader headerInfo, int identifier)
        {
            base.RequestSuccess<T>(message, headerInfo, identifier);


            Intent i = new Intent(this, typeof(AutoBillPaymentEditAcknowledgement));
            Intent AutoBillPaymentListingOBAutoPaymentIntent;
            // PutExtra returns the same intent, so each of these variables refers to i and every
            // extra lands on that one intent.
            Intent AmtIntent = i.PutExtra("TransferAmt", headerInfo.transferAmount);
            Intent standInstrExeDateIntent = i.PutExtra("TransDate", headerInfo.transactionDate);
            Intent fromAccountNumberIntent = i.PutExtra("FromAccountNumber", fromAccountNumber);
            Intent accountNickNameIntent = i.PutExtra("AccountNickName", accountNickName);
            Intent paymentModeIntent = i.PutExtra("PaymentMode", paymentMode);
            Intent paymentDateIntent = i.PutExtra("PaymentDate", paymentDate);
            // The original payment cell JSON is passed on unchanged.
            i.PutExtra("autoPaymentCell", Intent.GetStringExtra("OBAutoPayment"));
            // The response is passed on as its string form, which is its JSON.
            AutoBillPaymentListingOBAutoPaymentIntent = i.PutExtra("success_obj", (message as OBAutoPaymentConfirm_Resp).ToString());
            StartActivity(i);
        }
    }
}
