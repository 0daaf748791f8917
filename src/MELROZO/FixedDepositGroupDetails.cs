/*
 * Fills the detail screen for one fixed-deposit account from the "accountSummaryDetail" extra that
 * FixedDepositGroupActivity sets, parsing it as OBAccountSummaryDetail_Resp. Most text fields fall
 * back to Constants.NOT_AVAIL_MESSAGE when null. Amounts are routed through
 * DisplayUtil.NegativeAmountHandler together with a currency code. When
 * obFixedDepositAccountDetail is null, only the header and navigation state are set and the detail
 * views keep their layout defaults.
 */
using Android.App;
using Android.OS;

using Android.Widget;
using Corp_RabbitMQ;
using Newtonsoft.Json;

namespace MELROZO
{
    [Activity(Label = "", Theme = "@style/MyMaterialTheme")]
    public class FixedDepositGroupDetails : BaseActivity
    {

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            var view = LayoutInflater.Inflate(Resource.Layout.fixeddepositgroupdetails, FindViewById<LinearLayout>(Resource.Id.ContentFrame), true);
            FindViewById<Android.Support.Design.Widget.NavigationView>(Resource.Id.nvView).Menu.FindItem(Resource.Id.page_savingconcept).SetChecked(true);
            // The header here is a literal string, unlike the resource string the list page uses.
            FindViewById<TextView>(Resource.Id.txtview_header).Text = "ACCOUNT DETAILS";

            string jsonAccountSummary = Intent.GetStringExtra("accountSummaryDetail");
           

            OBAccountSummaryDetail_Resp response = JsonConvert.DeserializeObject<OBAccountSummaryDetail_Resp>(jsonAccountSummary);

            // Every field below reads from obFixedDepositAccountDetail, so the whole block is
            // skipped when the reply has no detail object.
            if ((response.obFixedDepositAccountDetail != null))
            {
                FindViewById<TextView>(Resource.Id.adad_branch).Text = response.obFixedDepositAccountDetail.accountBranchName ?? Constants.NOT_AVAIL_MESSAGE;
                // The fallback applies to the formatted result, so NOT_AVAIL_MESSAGE appears only
                // when AccountFormat14digit itself returns null.
                FindViewById<TextView>(Resource.Id.adad_banumber).Text =
                    Corp_RabbitMQ.MFormatter.AccountFormat14digit(response.obFixedDepositAccountDetail.accountNumber) ?? Constants.NOT_AVAIL_MESSAGE;
                FindViewById<TextView>(Resource.Id.adad_currency).Text = response.obFixedDepositAccountDetail.accountCurrency ?? Constants.NOT_AVAIL_MESSAGE;
                FindViewById<TextView>(Resource.Id.adad_status).Text = response.obFixedDepositAccountDetail.accountStatus ?? Constants.NOT_AVAIL_MESSAGE;
                FindViewById<TextView>(Resource.Id.adad_producttype).Text = response.obFixedDepositAccountDetail.accountProductCode ?? Constants.NOT_AVAIL_MESSAGE;
                // The rate has no fallback. If interestRate is null, the concatenation gives just
                // "%". A rate of 3.5 shows as "3.5%".
                FindViewById<TextView>(Resource.Id.adad_interestrate).Text = response.obFixedDepositAccountDetail.interestRate + "%";
                // The interest term also has no fallback, unlike the neighbouring fields.
                FindViewById<TextView>(Resource.Id.adad_interestterm).Text = response.obFixedDepositAccountDetail.interestTerm;
                FindViewById<TextView>(Resource.Id.adad_issuedate).Text = response.obFixedDepositAccountDetail.issueDate ?? Constants.NOT_AVAIL_MESSAGE;
                FindViewById<TextView>(Resource.Id.adad_lastrenewds).Text = response.obFixedDepositAccountDetail.lastRenewDate ?? Constants.NOT_AVAIL_MESSAGE;
                FindViewById<TextView>(Resource.Id.adad_maturitydate).Text = response.obFixedDepositAccountDetail.maturityDate ?? Constants.NOT_AVAIL_MESSAGE;

                // Current balance, last renew balance and maturity amount all use orgBalanceCC as
                // their currency, while the hold amount below uses its own holdAmountCC.
                TextView current_balance = DisplayUtil.NegativeAmountHandler(this, Resource.Id.adad_curbalance,
                            response.obFixedDepositAccountDetail.orgBalanceCC,
                            response.obFixedDepositAccountDetail.orgBalance);
                TextView last_renewBalance = DisplayUtil.NegativeAmountHandler(this, Resource.Id.adad_lstbalance,
                            response.obFixedDepositAccountDetail.orgBalanceCC,
                            response.obFixedDepositAccountDetail.lastRenewBalance);
                // maturityAmount is turned into a string with ToString before the call, while the
                // other amounts are passed as they are.
                TextView maturity_amt = DisplayUtil.NegativeAmountHandler(this, Resource.Id.adad_maturityamt,
                            response.obFixedDepositAccountDetail.orgBalanceCC,
                            response.obFixedDepositAccountDetail.maturityAmount.ToString());
                TextView hold_amt = DisplayUtil.NegativeAmountHandler(this, Resource.Id.adad_holdamount,
                            response.obFixedDepositAccountDetail.holdAmountCC,
                            response.obFixedDepositAccountDetail.holdAmount);
            }
        }
    }
}
