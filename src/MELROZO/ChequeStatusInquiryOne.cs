/*
 * Shows a form for checking the status of a cheque, either a single cheque number or a start–end
 * range, against one of the current accounts in the JSON the starting intent passes as
 * "jsonInput". OnCreate fills an account spinner from that list, wires two radio buttons that
 * switch which number fields are visible, and builds a ServiceHeader when the submit button is
 * pressed. Only the visible fields go into the header; hidden ones are sent as empty strings.
 * RequestSuccess then forwards the header's account and cheque fields, plus the serialized
 * response, to ChequeStatusInquiryTwo.
 */
using System;
using System.Text;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using Corp_RabbitMQ;
using Newtonsoft.Json;
using Java.Util;

namespace MELROZO
{
    [Activity(Label = "", Theme = "@style/MyMaterialTheme")]
    public class ChequeStatusInquiryOne : BaseActivity
    {


        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // The form is inflated into the base_content container that BaseActivity has already
            // set up, so base.OnCreate must run first.
            LayoutInflater.Inflate(Resource.Layout.ChequeStatusInquiry1, (LinearLayout)FindViewById(Resource.Id.base_content), true);
            FindViewById<NavigationView>(Resource.Id.nav_view).Menu.FindItem(Resource.Id.nav_quickChequeId).SetChecked(true);

            FindViewById<TextView>(Resource.Id.headerTitle).Text = "Check Cheque Status";
            FindViewById<TextView>(Resource.Id.headerTitle).Visibility = ViewStates.Gone;

            // With Replace, Json.NET builds new collections instead of adding to ones a
            // constructor may already have filled, so currentAccounts holds exactly the accounts
            // in the JSON.
            JsonSerializerSettings jsonSettings = new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace };
            string jsonInput = Intent.GetStringExtra("jsonInput");
            OBChequeInq_Resp inquiryResponse = JsonConvert.DeserializeObject<OBChequeInq_Resp>(jsonInput, jsonSettings);

            Java.Util.ArrayList data = new Java.Util.ArrayList();
            // The spinner rows are built in the same order as currentAccounts, so a spinner
            // position is also an index into that list, which the submit handler depends on.
            foreach (Corp_RabbitMQ.ChequeInqData account in inquiryResponse.currentAccounts)
            {
                // A row reads currency, formatted number, then name, for example "USD <formatted
                // accNo> Jane"; when accName is null the name and its leading space are left out.
                data.Add(account.accCurrency + " " + MFormatter.AccountFormat14digit(account.accNo) + (account.accName == null ? "" : (" " + account.accName)));
            }

            Android.Widget.ArrayAdapter adapter = new Android.Widget.ArrayAdapter(
                   this, Android.Resource.Layout.SimpleSpinnerDropDownItem, data.ToArray());

            Spinner accountSpinner = FindViewById<Spinner>(Resource.Id.spinner);

            accountSpinner.Adapter = adapter;

            EditText chequeNumberInput = FindViewById<EditText>(Resource.Id.txtChequeNumber);
            EditText rangeStartInput = FindViewById<EditText>(Resource.Id.txtRangeChequeNumberStart);
            EditText rangeEndInput = FindViewById<EditText>(Resource.Id.txtRangeChequeNumberEnd);

            TextView chequeNumberLabel = FindViewById<TextView>(Resource.Id.textView19);
            TextView rangeStartLabel = FindViewById<TextView>(Resource.Id.textView20);
            TextView rangeEndLabel = FindViewById<TextView>(Resource.Id.textView22);

            RadioGroup radioGroup = FindViewById<RadioGroup>(Resource.Id.radioGroup);
            RadioButton rangeChequeRadio = FindViewById<RadioButton>(Resource.Id.opt1);
            RadioButton singleChequeRadio = FindViewById<RadioButton>(Resource.Id.opt2);

            // This brings the initial layout in line with the single-cheque option when it starts
            // out checked; otherwise the layout's own visibilities stay until a radio button is
            // clicked.
            if (singleChequeRadio.Checked == true)
            {
                rangeStartInput.Visibility = ViewStates.Gone;
                rangeStartLabel.Visibility = ViewStates.Gone;
                rangeEndInput.Visibility = ViewStates.Gone;
                rangeEndLabel.Visibility = ViewStates.Gone;
                chequeNumberInput.Visibility = ViewStates.Visible;
                chequeNumberLabel.Visibility = ViewStates.Visible;
            }

            // Each handler sets all six views, so the two modes never show a mix of single and
            // range fields.
            singleChequeRadio.Click += delegate
            {
                rangeStartInput.Visibility = ViewStates.Gone;
                rangeStartLabel.Visibility = ViewStates.Gone;
                rangeEndInput.Visibility = ViewStates.Gone;
                rangeEndLabel.Visibility = ViewStates.Gone;
                chequeNumberInput.Visibility = ViewStates.Visible;
                chequeNumberLabel.Visibility = ViewStates.Visible;
            };

            rangeChequeRadio.Click += delegate
            {
                rangeStartInput.Visibility = ViewStates.Visible;
                rangeStartLabel.Visibility = ViewStates.Visible;
                rangeEndInput.Visibility = ViewStates.Visible;
                rangeEndLabel.Visibility = ViewStates.Visible;
                chequeNumberInput.Visibility = ViewStates.Gone;
                chequeNumberLabel.Visibility = ViewStates.Gone;
            };

            Button submitButton = FindViewById<Button>(Resource.Id.btnBack);

            // Despite its id, this button submits the inquiry.
            submitButton.Click += delegate
            {
                // Nothing is sent while no account is selected (position -1), which keeps the list
                // indexing below in range.
                if (accountSpinner.SelectedItemPosition < 0) return;
                // Only single-cheque mode checks for empty input; range values are sent as typed.
                if (singleChequeRadio.Checked == true)
                {
                    if (chequeNumberInput.Text.Trim().Equals(""))
                    {
                        DialogUtil.ActionDialog(this, null, Resources.GetString(Resource.String.error_empty_cheque), Resources.GetString(Resource.String.DialogMessageTitle), () => { chequeNumberInput.RequestFocus(); }, null, null, false);

                        return;
                    }
                }

                // Field visibility, not the radio state, decides which numbers are sent, so the
                // hidden mode's fields are always blank in the request.
                ServiceHeader serviceHeader = new ServiceHeader()
                {
                    serviceDest = ServicePack.wChequeInqDetail,
                    qname = "biblQueueRead",
                    userId = CorporateInfo.userID,
                    userName = CorporateInfo.userName,
                    corporateInfo = CorporateInfo.jsonCorporateInfo,
                    accountNumber = inquiryResponse.currentAccounts[accountSpinner.SelectedItemPosition].accNo,
                    accountCurrency = inquiryResponse.currentAccounts[accountSpinner.SelectedItemPosition].accCurrency,
                    accountType = inquiryResponse.currentAccounts[accountSpinner.SelectedItemPosition].accType,
                    rangeChequeNumberStart = rangeStartInput.Visibility == ViewStates.Visible ? rangeStartInput.Text : "",
                    rangeChequeNumberEnd = rangeEndInput.Visibility == ViewStates.Visible ? rangeEndInput.Text : "",
                    chequeNo = chequeNumberInput.Visibility == ViewStates.Visible ? chequeNumberInput.Text : "",
                    maxPerPage = 5,
                    startIndex = 1

                };
                // The typed response and the header are expected back in RequestSuccess.
                MNetworkRequest<OBChequeInqDetail_Resp>(serviceHeader, Resource.String.com_chequeInqDetail_req, true);

            };

        }
        /// <summary>
        /// Reads the account and cheque values back from the header instead of the views, so the
        /// next screen gets exactly what was sent, even if the form has changed since.
        /// </summary>
        public override void RequestSuccess<T>(T message, ServiceHeader headerInfo, int identifier)
        {
            base.RequestSuccess(message, headerInfo, identifier);
            var intent = new Intent(this, typeof(ChequeStatusInquiryTwo));
            intent.PutExtra("accNo", headerInfo.accountNumber);
            intent.PutExtra("accCcy", headerInfo.accountCurrency);
            intent.PutExtra("accType", headerInfo.accountType);
            intent.PutExtra("chequeNo", headerInfo.chequeNo);
            intent.PutExtra("rangeChequeNumberStart", headerInfo.rangeChequeNumberStart);
            intent.PutExtra("rangeChequeNumberEnd", headerInfo.rangeChequeNumberEnd);

            // The response is re-serialized so the next activity can read it from the same
            // "jsonInput" extra key that this activity reads its own input from.
            intent.PutExtra("jsonInput", JsonConvert.SerializeObject(message).ToString());

            this.StartActivity(intent);
        }
    }
}
