/*
 * Displays the acknowledgement of a stop-cheque request: account, request type, reference number,
 * user ID, cheque details and a table of charges. All of it comes from intent extras and two JSON
 * payloads that OnCreate deserializes. The confirm button opens ChequeServicesActivity, and the
 * back key does nothing here because the override does not call the base.
 */
using Android.App;
using Android.OS;
using System;
using System.Collections.Generic;
using Android.Support.Design.Widget;
using Corp_RabbitMQ;
using Android.Widget;
using Android.Views;
using System.Timers;
using Android.Content;
using Newtonsoft.Json;

namespace MELROZO
{
    [Activity(Label = "", Theme = "@style/MyMaterialTheme")]
    public class StopChequeAcknowledgement : BaseActivity
    {
        const bool AttachIdToParent = true, SetCheckMenu = true, OFF = false, ENABLED = true;
        private string chequeBookSeq;
        private string chequeNo;
        private OBChequeReqConfirm_Resp confirm;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // AdjustResize makes the window shrink to fit when the soft keyboard is shown, instead
            // of letting the keyboard cover the content.
            Window.SetSoftInputMode(SoftInput.AdjustResize);

            LinearLayout pr = FindViewById<LinearLayout>(Resource.Id.ScrollViewContent);
            var scrollViewContent = LayoutInflater.Inflate(Resource.Layout.StopChequeQuestion, pr, AttachIdToParent);
            var navbar = FindViewById<NavigationView>(Resource.Id.NavBar).Menu.FindItem(Resource.Id.stopChqAcknowledgement).SetChecked(SetCheckMenu);

            FindViewById<TextView>(Resource.Id.TitleBar).Text = GetString(Resource.String.stopChqAcknowledgement);
            FindViewById<TextView>(Resource.Id.challenge).Text = GetString(Resource.String.confirmation);
            flag = OFF;

            TextView confirmText = FindViewById<TextView>(Resource.Id.ConfirmBtn);
            confirmText.Text = GetString(Resource.String.submit);
            confirmText.Enabled = ENABLED;

            var cancelBtn = FindViewById<ImageView>(Resource.Id.CancelBtn);
            cancelBtn.SetImageResource(Resource.Drawable.Cancel48);
            cancelBtn.Enabled = ENABLED;

            chequeBookSeq = Intent.GetStringExtra(GetString(Resource.String.cheqBookSeq));
            chequeNo = Intent.GetStringExtra(GetString(Resource.String.cheqNo));

            // The challengeType extra carries the acknowledgement JSON, whose referenceNo is shown
            // below. The MBConfirm extra carries the confirmation JSON that holds the charges
            // list.
            var ack = JsonConvert.DeserializeObject<OBChequeReqAck_Resp>(Intent.GetStringExtra(GetString(Resource.String.challengeType)));
            confirm = JsonConvert.DeserializeObject<OBChequeReqConfirm_Resp>(Intent.GetStringExtra(GetString(Resource.String.MBConfirm)));

            // Joins the accFinac extra, the space0 separator and the account number as formatted
            // by MFormatter.AccountFormat14digit.
            FindViewById<TextView>(Resource.Id.accountDetails).Text = Intent.GetStringExtra(GetString(Resource.String.accFinac)) + GetString(Resource.String.space0) + MFormatter.AccountFormat14digit(Intent.GetStringExtra(GetString(Resource.String.accNo)));
            FindViewById<TextView>(Resource.Id.requestType).Text = Intent.GetStringExtra(GetString(Resource.String.confirmRequestType));
            FindViewById<TextView>(Resource.Id.ViewPromptObject).Text = ack.referenceNo;
            FindViewById<TextView>(Resource.Id.userid).Text = GetString(Resource.String.UserID) + Intent.GetStringExtra(GetString(Resource.String.userID));

            // Without a book sequence, only the cheque number is shown. Otherwise the text reads
            // book caption, sequence, cheque caption, then the value of the cheqNumber extra,
            // which is a different key from cheqNo.
            if (string.IsNullOrEmpty(chequeBookSeq))
                FindViewById<TextView>(Resource.Id.chequenum).Text = Intent.GetStringExtra(GetString(Resource.String.cheqNo));
            else
                FindViewById<TextView>(Resource.Id.chequenum).Text = GetString(Resource.String.cheqBookNum) + Intent.GetStringExtra(GetString(Resource.String.cheqBookSeq)) + GetString(Resource.String.cheqNo) + Intent.GetStringExtra(GetString(Resource.String.cheqNumber));

            // Shows the cheque number when one was passed and the "none" string otherwise.
            if (string.IsNullOrEmpty(chequeNo))
                FindViewById<TextView>(Resource.Id.rangeOfCheckNumber).Text = GetString(Resource.String.none);
            else
                FindViewById<TextView>(Resource.Id.rangeOfCheckNumber).Text = Intent.GetStringExtra(GetString(Resource.String.cheqNo));

            var list = FindViewById<ListView>(Resource.Id.listViewForChequeCharges);
            var chequeList = new List<ChequeChargesDto>();

            // Each charge becomes one table row, with its amount placed in internetbankingfee.
            foreach (Charges item in confirm.chequeBookChargesList)
            {
                chequeList.Add(new ChequeChargesDto()
                {
                    charges = item.chargesName,
                    currency = item.chargesCurrency,
                    internetbankingfee = item.chargesAmount
                });
            }

            list.Adapter = new ChequeChargesAdapter(this, chequeList);
            // The handler is attached to ConfirmBtn, whose text was set to "submit" above.
            var confirmBtn = FindViewById<Button>(Resource.Id.ConfirmBtn);
            confirmBtn.Click += ConfirmBtn_Click;

        }

        private void ConfirmBtn_Click(object sender, EventArgs e)
        {
            // Starts ChequeServicesActivity with no extras and does not finish this activity.
            StartActivity(typeof(ChequeServicesActivity));
        }

        /// <summary>
        /// Left empty with no base call, so pressing back leaves the user on this acknowledgement
        /// screen.
        /// </summary>
        public override void OnBackPressed()
        {
        }

    }
}
