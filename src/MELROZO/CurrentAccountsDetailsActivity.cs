/*
 * Fills the account details screen from the JSON detail response passed in the intent. Text fields
 * are copied straight into their views. Amounts go through DisplayUtil.NegativeAmountHandler with
 * a view id, the amount and, for some, a currency. For CA accounts the two naqad rows are filled
 * and shown; for every other account type they are hidden.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Corp_RabbitMQ;
using Android.Support.Design.Widget;
using Newtonsoft.Json;
using Java.Util;

namespace MELROZO
{
    [Activity(Theme = "@style/MyMaterialTheme")]
    public class CurrentAccountsDetailsActivity : BaseActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
		{
            base.OnCreate(savedInstanceState);

            View contentView = LayoutInflater.Inflate(Resource.Layout.AccountSummaryDetails, FindViewById<LinearLayout>(Resource.Id.content_frame), true);

            FindViewById<NavigationView>(Resource.Id.nav_view).Menu.FindItem(Resource.Id.menu_accounts).SetChecked(true);

            FindViewById<TextView>(Resource.Id.tv_details_type).Text = GetString(Resource.String.lbl_current_account);

            // The MSG_RESP extra must be present, and the deserialized object is used below
            // without a null check.
            OBAccountSummaryDetail_Resp message_resp = JsonConvert.DeserializeObject<OBAccountSummaryDetail_Resp>(Intent.GetStringExtra(Constants.MSG_RESP));

            // The suspension label is always appended. A null Tempdata1 concatenates as empty,
            // leaving only the label.
            FindViewById<TextView>(Resource.Id.tv_tempdata1).Text = message_resp.Tempdata1 + GetString(Resource.String.lbl_account_suspened);
            FindViewById<TextView>(Resource.Id.tv_branch).Text = message_resp.accountBranchName;
            FindViewById<TextView>(Resource.Id.tv_account_number).Text = message_resp.accountNumberDisplay;
            FindViewById<TextView>(Resource.Id.tv_detail_currency).Text = message_resp.accountCurrency;
            FindViewById<TextView>(Resource.Id.tv_deposittype).Text = message_resp.depositTypeCode;
            FindViewById<TextView>(Resource.Id.tv_account_status).Text = message_resp.accountStatus;
            FindViewById<TextView>(Resource.Id.tv_deposit_date).Text = message_resp.lastDepositDate;
            FindViewById<TextView>(Resource.Id.tv_stmt_date).Text = message_resp.lastStatementDate;
            FindViewById<TextView>(Resource.Id.tv_account_name).Text = message_resp.accountName;

            //Amounts

            TextView tv_available = DisplayUtil.NegativeAmountHandler(this, Resource.Id.tv_current_available, message_resp.collectedBalanceCCY, message_resp.collectedBalance);
            // Earmarked and pending clearance amounts are passed without a currency, unlike
            // available and balance, which use their own CCY fields.
            TextView tv_earmarked = DisplayUtil.NegativeAmountHandler(this, Resource.Id.tv_current_earmarked, message_resp.earmarkedAmount);
            TextView tv_pending_clearance = DisplayUtil.NegativeAmountHandler(this, Resource.Id.tv_current_pending_clearance, message_resp.totalOutwardChequePendingClearanceAmount);
            TextView tv_balance = DisplayUtil.NegativeAmountHandler(this, Resource.Id.tv_current_balance, message_resp.availableBalanceCCY, message_resp.availableBalance);

            LinearLayout ll_naqad = FindViewById<LinearLayout>(Resource.Id.ll_current_outstanding);
            LinearLayout ll_naqad_limit = FindViewById<LinearLayout>(Resource.Id.ll_naqad_limit);
            // Exact, case-sensitive match on CA; any other value, including null, hides both rows.
            if (message_resp.accountType == "CA")
            {
                // The limit is written to tv_current_outstanding and the utilisation to
                // tv_current_naqad_limit, both with the account currency rather than a per-amount
                // currency field.
                TextView tv_naqad_limit = DisplayUtil.NegativeAmountHandler(this, Resource.Id.tv_current_outstanding, message_resp.accountCurrency, message_resp.naqadLimit);
                TextView tv_naqad_utilisation = DisplayUtil.NegativeAmountHandler(this, Resource.Id.tv_current_naqad_limit, message_resp.accountCurrency, message_resp.naqadUtilisation);

                ll_naqad.Visibility = ViewStates.Visible;
                ll_naqad_limit.Visibility = ViewStates.Visible;
            }
            else
            {
                // Gone rather than Invisible, so the hidden rows take no space in the layout.
                ll_naqad.Visibility = ViewStates.Gone;
                ll_naqad_limit.Visibility = ViewStates.Gone;
            }

        }
    }
}
