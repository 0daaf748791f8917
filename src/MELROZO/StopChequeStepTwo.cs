/*
 * Shows the confirmation step of a stop-cheque request and sends it on submit. OnCreate reads the
 * account, cheque range, remark, reason and a JSON confirm response from the launching intent,
 * fills the screen and the charges list, and stores these values in fields. The submit button
 * builds a ServiceHeader from those fields and calls MNetworkRequest on the base activity. When
 * the base class reports success, RequestSuccess forwards the same values and the response to
 * StopChequeAcknowledgement and closes this screen, so the fields must be set in OnCreate before
 * either of the later steps runs.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Android.Text;
using Corp_RabbitMQ;
using System.Collections.Generic;
using Android.Support.Design.Widget;
using static Android.Views.View;
using Android.Graphics;
using Android.Support.V7.Widget;

namespace MELROZO
{
    [Activity(Label = "", Theme = "@style/MyMaterialTheme")]
    public class StopChequeStepTwo : BaseActivity
    {
        string accountNumber;  
        string accountCurrency;
        string accountType;
        string chequeNo;
        string rangeChequeNumberStart;
        string rangeChequeNumberEnd;
        string requestAccountType;
        string reason;
        string transferRemark;
        /// <summary>
        /// Both fields are deserialized from the same JSON; this one supplies the total debit
        /// amount for the display and the request.
        /// </summary>
        OBChequeReqConfirm_Resp OBChequeReqConfirmResp;
        /// <summary>
        /// This copy supplies the charges list and is serialized again for the acknowledgement
        /// screen.
        /// </summary>
        OBChequeReqConfirm_Resp ob;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Resizes the window when the soft keyboard opens instead of letting the keyboard
            // cover the content.
            Window.SetSoftInputMode(SoftInput.AdjustResize);
            LinearLayout contentFrameLayout = FindViewById<LinearLayout>(Resource.Id.content_bodylayout);
            // Inflates this step's layout into the base layout's body frame and attaches it there.
            View overridingView = LayoutInflater.Inflate(Resource.Layout.MELROZO_Content_StopChequeStepTwo, contentFrameLayout, true);
            var navigationView = FindViewById<NavigationView>(Resource.Id.nav_view);
            // Marks the company entry in the navigation drawer as the current section.
            var it = navigationView.Menu.FindItem(Resource.Id.nav_company);
            it.SetChecked(true);

            FindViewById<TextView>(Resource.Id.tvTitleHeader).Text = "Stop cheque";
            FindViewById<TextView>(Resource.Id.tvConversionText).Text = "Confirm this request to stop";

            string ctrlResults = Intent.GetStringExtra("stopChecqueDTO");
            // The "stopChecqueDTO" extra holds the confirm response as JSON.
            OBChequeReqConfirmResp = Newtonsoft.Json.JsonConvert.DeserializeObject<OBChequeReqConfirm_Resp>(ctrlResults);
            ob = Newtonsoft.Json.JsonConvert.DeserializeObject<OBChequeReqConfirm_Resp>(ctrlResults);

            accountNumber = Intent.GetStringExtra("FromAccount");
            accountCurrency = Intent.GetStringExtra("FromCurrency");
            accountType = Intent.GetStringExtra("FromType");
            chequeNo = Intent.GetStringExtra("ChequeNo");
            rangeChequeNumberStart = Intent.GetStringExtra("rangeChequeNumberStart");
            rangeChequeNumberEnd = Intent.GetStringExtra("rangeChequeNumberEnd");
            // This value is sent as the request's accountType.
            requestAccountType = Intent.GetStringExtra("FromType");
            transferRemark = Intent.GetStringExtra("transferRemark");
            reason = Intent.GetStringExtra("StopReason");

            FindViewById<TextView>(Resource.Id.etAccountName).Text = "" + Corp_RabbitMQ.MFormatter.AccountFormat14digit(accountNumber);
            FindViewById<TextView>(Resource.Id.etMethod).Text = accountType;

            // A null or empty range start means a single cheque; otherwise the range is shown, for
            // example start "100" and end "120" give "100 - 120".
            if (string.IsNullOrEmpty(rangeChequeNumberStart))
            {
                FindViewById<TextView>(Resource.Id.etChequeNo).Text = chequeNo;
            }
            else
            {
                FindViewById<TextView>(Resource.Id.etChequeNo).Text = "" + rangeChequeNumberStart + " - " + rangeChequeNumberEnd;
            }

            // Only the display shows "-" for a missing remark; the field keeps the original null
            // or empty value, which is what the request and the next screen receive.
            if (transferRemark == "" || transferRemark == null)
            {
                FindViewById<TextView>(Resource.Id.etReferences).Text = @"-";
            }
            else
            {
                FindViewById<TextView>(Resource.Id.etReferences).Text = transferRemark;
            }

            // The total is labelled with the account's currency.
            FindViewById<TextView>(Resource.Id.tvTotal).Text = Corp_RabbitMQ.MFormatter.CurrencyFormatLabel(accountCurrency, OBChequeReqConfirmResp.totalDebitAmount);

            ListView listView = FindViewById<ListView>(Resource.Id.listView);
            List<ChequeChargesDto> Items = new List<ChequeChargesDto>();

            // The charges list must be non-null, since foreach over null throws; each charge
            // becomes one row of name, currency and amount.
            foreach (Charges b in ob.chequeBookChargesList)
            {
                 Items.Add(new ChequeChargesDto { charges = b.chargesName, currency = b.chargesCurrency, internetbankingfee = b.chargesAmount });
            }

            ChequeChargesAdapter customAdapter = new ChequeChargesAdapter(this, Items);
            listView.Adapter = customAdapter;

            Button submit = FindViewById<Button>(Resource.Id.btnSubmit);

            // Every click sends a new request built from the current field values.
            submit.Click += (sender, e) =>
            {

                 // serviceDest and qname select the backend operation and queue; user identity
                 // comes from the static CorporateInfo values.
                 ServiceHeader headerInfo = new ServiceHeader()
                 {
                    serviceDest = "OB_CHEQUEREQ_AckReq",
                    qname = "BBInteropQueue",
                    userId = CorporateInfo.userID,
                    userName = CorporateInfo.userName,
                    corporateInfo = CorporateInfo.jsonCorporateInfo,
                    
                    accountNumber = accountNumber,
                    accountCurrency = accountCurrency,
                    accountType = requestAccountType,
                    chequeNo = chequeNo,
                    rangeChequeNumberStart = rangeChequeNumberStart,
                    rangeChequeNumberEnd = rangeChequeNumberEnd,
                    reason = reason,
                    transferAmount = OBChequeReqConfirmResp.totalDebitAmount,
                    remark = transferRemark,
                    
                };
                // The result comes back through RequestSuccess below, which this activity uses
                // only for this request type.
                MNetworkRequest<OBChequeReqAck_Resp>(headerInfo, (int)TransRequestType.TRANS_OB_CHEQUEREQACK, true);       
            };
        }

        /// <summary>
        /// The base handling runs first; identifier is not checked, and the cast throws
        /// InvalidCastException if message is not an OBChequeReqAck_Resp.
        /// </summary>
        public override void RequestSuccess<T>(T message, ServiceHeader headerInfo, int identifier)
        {
            base.RequestSuccess<T>(message, headerInfo, identifier);

            Intent intent = new Intent(this, typeof(StopChequeAcknowledgement));           
            intent.PutExtra("ctrlResult", ((OBChequeReqAck_Resp)(object)message).ToString());
            // Account and cheque number keys come from string resources while the rest are
            // literals, so the acknowledgement screen must read them with the same keys.
            intent.PutExtra(GetString(Resource.String.accNo), accountNumber);
            intent.PutExtra("FromCurrency", accountCurrency);
            intent.PutExtra(GetString(Resource.String.cheqNo), chequeNo);
            intent.PutExtra("rangeChequeNumberStart", rangeChequeNumberStart);
            intent.PutExtra("rangeChequeNumberEnd", rangeChequeNumberEnd);
            intent.PutExtra("transferRemark", transferRemark);
            intent.PutExtra("FromType", accountType);
            // This is the total debit amount that was placed in the header when the request was
            // sent.
            intent.PutExtra("transferAmount", headerInfo.transferAmount);
            intent.PutExtra("stopChecqueDTO", ZENREBEXStringUtil.SerializeObject(ob));
                       
            StartActivity(intent);
            // Finishing removes the confirmation screen, so Back from the acknowledgement does not
            // return here.
            Finish();
        }
    }
}
