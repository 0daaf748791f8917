/*
 * Shows one presented bill and sends its payment confirmation request. OnCreate fills the label
 * rows from obBillDetail and sets up the company and account spinners from obCorpSenderAccList.
 * The Pay button builds a ServiceHeader and sends it tagged with identifier 0. RequestSuccess acts
 * only on that identifier, opening FavouriteBillPaymentStepTwoActivity with the reply's text.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Corp_RabbitMQ;
using Newtonsoft.Json;

namespace MELROZO
{
    /// <summary>
    /// The presented bill's details screen that BillPresentmentActivity opens with the "list" extra
    /// (OBBillPaymentEPGDetail_Resp): the bill, and the accounts it can be paid from. Pay asks the
    /// back end to confirm the payment, whose reply opens the confirm step's EPG branch.
    /// </summary>
    [Activity(Label = "", Theme = "@style/MyMaterialTheme")]
    public class BillPresentmentDetailsActivity : BaseActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            LayoutInflater.Inflate(Resource.Layout.BillPresentmentDetails, FindViewById<LinearLayout>(Resource.Id.container), true);

            OBBillPaymentEPGDetail_Resp detail = JsonConvert.DeserializeObject<OBBillPaymentEPGDetail_Resp>(Intent.GetStringExtra("list"));
            // The click handler below captures bill, so its billId is read when Pay is pressed.
            OBEPGPaymentList bill = detail.obBillDetail;
            FindViewById<TextView>(Resource.Id.headerText).Text = GetString(Resource.String.BillPresentment);
            ViewRenderUtil.SetLinenearLabelText(this, new List<LabelText>
            {
                new LabelText(CommonUtil.Payment_BillType, string.Format("{0}{1}{2}", bill.billerLongName, CommonUtil.ModeStrip, bill.billDescription)),
                new LabelText(CommonUtil.Record_CompanyRef, bill.billReference),
                new LabelText(CommonUtil.Payment_BillDate, bill.billIssueDate),
                new LabelText(CommonUtil.Payment_DueDate, bill.billDueDate),
                new LabelText(CommonUtil.Cheque_Amount, bill.billPleasePay),
                new LabelText(CommonUtil.Payment_BillStatus, bill.billStatus),
            }, FindViewById<LinearLayout>(Resource.Id.BaseLinearView));

            Spinner company = FindViewById<Spinner>(Resource.Id.from_account_jump);
            Spinner account = FindViewById<Spinner>(Resource.Id.from_account);
            // Fills both spinners from the sender account list; the Pay handler reads the
            // selection of the account spinner.
            SpinnerUtils.initSubsidiaryAccountsSelection(this, company, account, detail.obCorpSenderAccList);

            FindViewById<Button>(Resource.Id.btnNext).Click += delegate
            {
                // Built at each press, so accountNumber follows the latest spinner selection and
                // the user fields take CorporateInfo's current values.
                ServiceHeader header = new ServiceHeader
                {
                    serviceDest = GetString(Resource.String.EPGBillPaymentConfirmEP),
                    qname = GetString(Resource.String.queue_name_api),
                    userId = CorporateInfo.userID,
                    userName = CorporateInfo.userName,
                    corporateInfo = CorporateInfo.jsonCorporateInfo,
                    billId = bill.billId,
                    accountNumber = SpinnerUtils.GetSelectedOBAccountDataExtended(account).accountNumber
                };
                // Identifier 0 tags this request so that RequestSuccess can tell its reply apart.
                MNetworkRequest<OBBillPaymentEPGConfirm_Resp>(header, 0);
            };
        }

        public override void RequestSuccess<T>(T message, ServiceHeader headerInfo, int identifier)
        {
            // The base handling runs first, for every reply, before this screen's own step.
            base.RequestSuccess(message, headerInfo, identifier);

            // Replies carrying any other identifier get only the base handling.
            if (identifier == 0)
            {
                Intent confirm = new Intent(this, typeof(FavouriteBillPaymentStepTwoActivity));
                // The reply travels on as text from message.ToString() under the ObStringData key.
                confirm.PutExtra(CommonUtil.ObStringData, message.ToString());
                confirm.PutExtra(CommonUtil.IsFav, true);
                StartActivity(confirm);
            }
        }
    }
}
