/*
 * Shows the fixed-deposit accounts listed in a JSON summary passed in the launching intent, with
 * the parent account number and balance above the list. Each summary entry becomes an
 * AccountFixedDepositGroupDto that feeds the list adapter. Tapping a row builds a service header
 * for that row's account and currency and sends a request with identifier 50062. On success,
 * RequestSuccess passes the reply's ToString text to FixedDepositGroupDetails in the
 * "accountSummaryDetail" extra, and that page parses the extra as JSON.
 */
using System;

using Android.App;
using Android.OS;

using System.Collections.Generic;
using Android.Widget;
using Corp_RabbitMQ;
using Newtonsoft.Json;
using Android.Runtime;
using Android.Content;
using Android.Graphics;

namespace MELROZO
{
    [Activity(Label = "", Theme = "@style/MyMaterialTheme")]
    public class FixedDepositGroupActivity : BaseActivity
    {

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Inflating with attachToRoot true places this page's layout inside the ContentFrame
            // container, so the header, list and balance views below can be found with
            // FindViewById.
            var view = LayoutInflater.Inflate(Resource.Layout.main, FindViewById<LinearLayout>(Resource.Id.ContentFrame), true);
            FindViewById<Android.Support.Design.Widget.NavigationView>(Resource.Id.nvView).Menu.FindItem(Resource.Id.page_savingconcept).SetChecked(true);
            FindViewById<TextView>(Resource.Id.txtview_header).Text = GetString(Resource.String.accountstatement_header1);


            // All three extras are parsed below, so the launching intent has to supply the summary
            // JSON, the account number and the balance JSON.
            string jsonAccountSummary = Intent.GetStringExtra(Constants.JSON_RESPONSE_DATA);
           string accountNumber = Intent.GetStringExtra("accountNumber");
            string jsonBalance = Intent.GetStringExtra("AccountBalance");

            OBAccountSummaryDetail_Resp response = JsonConvert.DeserializeObject<OBAccountSummaryDetail_Resp>(jsonAccountSummary);
            OBBalance objBalance = JsonConvert.DeserializeObject<OBBalance>(jsonBalance);

            FindViewById<TextView>(Resource.Id.txtview_account_no).Text =
                Corp_RabbitMQ.MFormatter.AccountFormat14digit(accountNumber);
            TextView txtBalance = DisplayUtil.NegativeAmountHandler(this, Resource.Id.txtview_account_balance_amt, objBalance);

            ListView listView = FindViewById<ListView>(Resource.Id.listView_pageNumber);

            List<AccountFixedDepositGroupDto> finalList = new List<AccountFixedDepositGroupDto>();

            // Each fixed-deposit entry becomes one row. The balance amount becomes a string, and a
            // null holdAmount is shown as "0", so a deposit with no hold gives holdamount "0".
            foreach (TimeDepositData item in response.obFixedDepositAccountDetailList)
            {
                finalList.Add(new AccountFixedDepositGroupDto()
                {
                    accountnumber = item.accountNumber,
                    accountnumberdisplay = item.accountNumberDisplay,
                    currency = item.accountCurrency,
                    accountbalance = item.accountBalance.amount.ToString(),
                    maturitydate = item.maturityDate,
                    effictivedate = item.effectiveDate,
                    holdamount = item.holdAmount == null ? "0" : item.holdAmount
                });
            }

            listView.Adapter = new AccountFixedDepositGroupAdapter(this, finalList);
            listView.ItemClick += (s, i) => {
                
                // The list view returns a Java object for the tapped position, and CastHelpers
                // turns it back into the dto so its account number and currency can be read.
                AccountFixedDepositGroupDto dto = CastHelpers.AccountFixedDepositGroupDtoCast.CastToAccountFixedDepositGroupDto(listView.GetItemAtPosition(i.Position));

                
                // The header's account and currency come from the tapped row, while the user and
                // corporate fields come from the shared CorporateInfo values.
                ServiceHeader headerInfo = new ServiceHeader
                {
                    serviceDest = "CorpServiceQue",
                    qname = Constants.Q_NAME_ESB_READ,
                    userId = CorporateInfo.userID,
                    userName = CorporateInfo.userName,
                    accountNumber = dto.accountnumber,
                    accountCurrency = dto.currency,
                    corporateInfo = CorporateInfo.jsonCorporateInfo
                };

                this.MNetworkRequest<OBAccountSummaryDetail_Resp>(headerInfo, 50062, false);
                };
        }

        /// <summary>
        /// This opens the details page for every successful reply without checking the identifier.
        /// The reply is forwarded as text, not as an object.
        /// </summary>
        public override void RequestSuccess<T>(T message, ServiceHeader headerInfo, int identifier)
        {
            base.RequestSuccess(message, headerInfo, identifier);

            Intent launchAccountDetailsPage = new Intent(this, typeof(FixedDepositGroupDetails));
            launchAccountDetailsPage.PutExtra("accountSummaryDetail", message.ToString());
            StartActivity(launchAccountDetailsPage);
        }
    }
}
