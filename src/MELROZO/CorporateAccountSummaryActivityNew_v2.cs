/*
 * Shows a corporate customer's account summary as an expandable list grouped by account type, then
 * opens detail, history or transfer screens on request. OnCreate reads a JSON account summary from
 * the launching Intent and builds one section per non-empty account list, each with a currency and
 * a summed balance. Taps on list rows, or on per-account detail and history buttons, become
 * service requests sent through MNetworkRequest with an integer identifier. RequestSuccess uses
 * that same identifier to choose the activity to start and passes it the response as JSON. The
 * accountType field carries the account type from a history request through to its response, so it
 * is shared state between the two calls.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Widget;
using Android.OS;
using Android.Runtime;
using Android.Content;
using Android.Views;
using Android.Util;
using Newtonsoft.Json;
using Android.Content.PM;
using Corp_RabbitMQ;

using Android.Graphics;
using Android.Text;

namespace MELROZO
{
    [Activity(Label = "", Theme = "@style/MyMaterialTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class CorporateAccountSummaryActivityNew_v2 : BaseActivity
    {
        /// <summary>
        /// Tags each list section; the ChildClick handler switches on this tag to pick the service
        /// destination and request identifier.
        /// </summary>
        public enum AccountType {
            SAVINGS = 0,
            CURRENT_ACCOUNT = 1,
            FIXED_DEPOSIT = 2,
            LOAN = 3
        };

        /// <summary>
        /// Deserialized summary from the Intent; it stays null when the JSON yields nothing, and
        /// then no sections or adapter are set up.
        /// </summary>
        public OBAccountSummary_Resp resp;
        private string retransFixedDepositNumber;
        /// <summary>
        /// Written by OnCallAccountHistory and read when the inq_deposits_history response arrives,
        /// so a second history request made before the first returns replaces the type passed on to
        /// the statement screen.
        /// </summary>
        private string accountType = "CUR" ;


        public CorporateAccountSummaryActivityNew_v2()
        {
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Inflates the summary layout into the body container of the base activity's layout;
            // attachToRoot is true, so the views join that container and FindViewById can reach
            // them.
            var contentView = LayoutInflater.Inflate(Resource.Layout.CorporateAccountSummary, FindViewById<LinearLayout>(Resource.Id.frameLayoutBody), true);
            // Highlights the overview entry in the navigation drawer while this screen is shown.
            FindViewById<Android.Support.Design.Widget.NavigationView> (Resource.Id.nav_view).Menu.FindItem (Resource.Id.nav_overview).SetChecked (true);
            FindViewById<TextView>(Resource.Id.styled_page_title).Text = GetString(Resource.String.page_title_accounts);

            FindViewById<TextView>(Resource.Id.styled_empty_list_prompt).Visibility = ViewStates.Gone;

            var btn_transfer = FindViewById<Button>(Resource.Id.btnTransfer);
            btn_transfer.Click += btn_transfer_click;

            // The same key is used in RequestSuccess to pass responses on to the next screens.
            string jsonSD = Intent.GetStringExtra(Constants.JSON_RESPONSE_DATA);

            int isFreeze;
            // Both branches produce Gone, so the transfer button starts hidden whatever the
            // subsidiary-accounts extra holds.
            if(Intent.GetBooleanExtra(Constants.HAS_SUBSIDIARY_ACCOUNTS, false)) {
                isFreeze = (int)Android.Views.ViewStates.Gone;
            } else {
                isFreeze = (int)Android.Views.ViewStates.Gone;
            }
            btn_transfer.Visibility = (ViewStates)isFreeze;


            resp = JsonConvert.DeserializeObject<OBAccountSummary_Resp>(jsonSD);

            ExpandableListView elv = FindViewById<ExpandableListView>(Resource.Id.listView);
            // Removing the group indicator drops the default expand/collapse arrow from each
            // section header.
            elv.SetGroupIndicator(null);


            if (resp != null)
            {
                // Sections are added in a fixed order: savings, current, loan, fixed deposit. A
                // null or empty list adds nothing, so group positions shift; with no savings
                // accounts, current accounts become group 0.
                List<SectionDTO> sections = new List<SectionDTO>();


                if (resp.obSavingsAccountDetails != null)
                {
                    if (resp.obSavingsAccountDetails.Count > 0)
                    {
                            // The section currency comes from the first account only, with a
                            // default when that currency is null; the first entry's
                            // localEquivalentBalance object itself must be present.
                            string currency = resp.obSavingsAccountDetails[0].localEquivalentBalance.currency != null ? resp.obSavingsAccountDetails[0].localEquivalentBalance.currency : ZENREBEXAccountUtil.DEFAUTL_CURRENCY;
                            double totalBal = CalculateTotalBalance(resp.obSavingsAccountDetails);

                            sections.Add(new SectionDTO(GetString(Resource.String.sav_account), resp.obSavingsAccountDetails, currency, totalBal, AccountType.SAVINGS));
                    }
                }

                if (resp.obCurrentAccountDetails != null)
                {
                    if (resp.obCurrentAccountDetails.Count > 0)
                    {
                            string currency = resp.obCurrentAccountDetails[0].localEquivalentBalance.currency != null ? resp.obCurrentAccountDetails[0].localEquivalentBalance.currency : ZENREBEXAccountUtil.DEFAUTL_CURRENCY;
                            double totalBal = CalculateTotalBalance(resp.obCurrentAccountDetails);
                            // The current account section clamps its header. When the total is not
                            // greater than the parsed default amount, both the currency and the
                            // shown total fall back to the defaults; for a default that parses to
                            // d, any total at or below d shows d in the default currency. Savings
                            // and fixed deposit sections pass their raw currency and total.
                            sections.Add(new SectionDTO(GetString(Resource.String.cur_account), resp.obCurrentAccountDetails, (totalBal > double.Parse(ZENREBEXAccountUtil.DEFAUTL_AMOUNT) ? currency : ZENREBEXAccountUtil.DEFAUTL_CURRENCY), (totalBal > double.Parse(ZENREBEXAccountUtil.DEFAUTL_AMOUNT) ? totalBal : double.Parse(ZENREBEXAccountUtil.DEFAUTL_AMOUNT)), AccountType.CURRENT_ACCOUNT));
                    }
                }

                if (resp.obLoanAccountDetails != null)
                {
                    if (resp.obLoanAccountDetails.Count > 0)
                    {
                            // Loan sections read the currency from the first loan's
                            // outstandingBalance, not from localEquivalentBalance.
                            string currency = resp.obLoanAccountDetails[0].outstandingBalance.currency != null ? resp.obLoanAccountDetails[0].outstandingBalance.currency : ZENREBEXAccountUtil.DEFAUTL_CURRENCY;
                            double totalBal = CalculateTotalBalance(resp.obLoanAccountDetails);
                            // Same clamp as the current account section: a summed outstanding
                            // balance not above the default amount shows the default amount and
                            // currency.
                            sections.Add(new SectionDTO(GetString(Resource.String.loan_account), resp.obLoanAccountDetails, (totalBal > double.Parse(ZENREBEXAccountUtil.DEFAUTL_AMOUNT) ? currency : ZENREBEXAccountUtil.DEFAUTL_CURRENCY), (totalBal > double.Parse(ZENREBEXAccountUtil.DEFAUTL_AMOUNT) ? totalBal : double.Parse(ZENREBEXAccountUtil.DEFAUTL_AMOUNT)), AccountType.LOAN));

                    }
                }

                if (resp.obFixedDepositGroupDetails != null)
                {
                    if (resp.obFixedDepositGroupDetails.Count > 0)
                    {
                            // Fixed deposit groups take their currency from the first group's
                            // groupBalance.
                            string currency = resp.obFixedDepositGroupDetails[0].groupBalance.currency != null ? resp.obFixedDepositGroupDetails[0].groupBalance.currency : ZENREBEXAccountUtil.DEFAUTL_CURRENCY;
                            double totalBal = CalculateTotalBalance(resp.obFixedDepositGroupDetails);
                            sections.Add(new SectionDTO(GetString(Resource.String.fixed_deposit), resp.obFixedDepositGroupDetails, currency, totalBal, AccountType.FIXED_DEPOSIT));
                    }
                }


                // The adapter raises per-row detail and history button events through this
                // listener; they arrive in OnDetailClick and OnHistoryClick.
                var buttonListener = new ButtonClickListener();
                buttonListener.onDetailClick += OnDetailClick;
                buttonListener.onHistoryClick += OnHistoryClick;
                var mAdapter = new AccountNewAdapter(sections);
                mAdapter.buttonListener = buttonListener;
                elv.SetAdapter (mAdapter);

                // A row tap resolves the section and account from the adapter by position, so
                // positions must match the order in which sections were added.
                elv.ChildClick += (sender, e) =>
                {
                    SectionDTO section = mAdapter.GetGroupItem(e.GroupPosition);
                    OBAccountSummaryData account = mAdapter.GetChildItem(e.GroupPosition, e.ChildPosition);
                    string serviceDest = "";
                    // Stays unknown_deposits only if the section tag matches no case, and
                    // RequestSuccess has no branch for that value.
                    int accType = Constants.unknown_deposits;

                    switch(section.AccountType){
                        case AccountType.SAVINGS:
                            serviceDest = Constants.WEBSERVICE_DEPOSIT_S;
                            accType = Constants.inq_deposits_s;
                            break;
                        case AccountType.CURRENT_ACCOUNT:
                            serviceDest = Constants.WEBSERVICE_DEPOSIT_CUR;
                            accType = Constants.inq_deposits_c;
                            break;
                        case AccountType.FIXED_DEPOSIT:
                            serviceDest = Constants.WEBSERVICE_DEPOSIT_T;
                            // Stores the tapped entry's accountType value in the field, not its
                            // account number.
                            retransFixedDepositNumber = account.accountType;
                            accType = Constants.inq_deposits_t;
                            break;
                        case AccountType.LOAN:
                            serviceDest = Constants.WEBSERVICE_DEPOSIT_L;
                            accType = Constants.inq_deposits_l;
                            break;
                    }

                    // Only the fixed deposit path needs accTypeDesc, but every row tap sends the
                    // tapped account's description.
                    Corp_RabbitMQ.ServiceHeader headInfo = new Corp_RabbitMQ.ServiceHeader
                    {
                        serviceDest = serviceDest,
                        qname = Constants.QUEUE_NAME,
                        userId = CorporateInfo.userID,
                        userName = CorporateInfo.userName,
                        accountNumber = account.accountNumber,
                        corporateInfo = CorporateInfo.jsonCorporateInfo,
                        accountSummaryForType = Constants.CORPORATE_ACCOUNTS,
                        accTypeDesc = account.accTypeDesc
                    };
                    // The identifier passed here comes back as RequestSuccess's identifier and
                    // selects the screen opened for the response.
                    MNetworkRequest<OBAccountSummaryDetail_Resp>(headInfo, accType, true);
                };
            }
        }

        /// <summary>
        /// Replaces the default back handling: base.OnBackPressed is not called, so back returns to
        /// the dashboard through ClearActivity and then requests a garbage collection.
        /// </summary>
        public override void OnBackPressed()
        {
            ClearActivity(typeof(DashBoardActivityNew));
            GC.Collect();
        }

        /// <summary>
        /// Handles the transfer button; the request names no account, and its response under
        /// inq_deposits_transfer opens the subsidiary accounts screen.
        /// </summary>
        private void btn_transfer_click(object sender, EventArgs e) {

            var serviceHeader = new ServiceHeader
            {
                serviceDest = Constants.WEBSERVICE_TRANSFER_INIT,
                qname = Constants.QUEUE_NAME,
                accountSummaryForType = Constants.CORPORATE_ACCOUNTS,
                userId = CorporateInfo.userID,
                userName = CorporateInfo.userName,
                corporateInfo = CorporateInfo.jsonCorporateInfo
            };

            MNetworkRequest<OBSubsidiaryAccountSummary_Resp>(serviceHeader, Constants.inq_deposits_transfer, true);

        }

        /// <summary>
        /// Sums one balance per account. For each item, the first non-null amount among
        /// localEquivalentBalance, outstandingBalance and groupBalance is parsed and added, and an
        /// item with none adds nothing. Example: items with local amount "100.50" and, for a second
        /// item with no local balance, outstanding amount "20" total 120.5. double.Parse uses the
        /// current culture and throws on text that is not a number, which aborts OnCreate.
        /// </summary>
        private double CalculateTotalBalance(List<OBAccountSummaryData> data){
            // The float literal 0.00f widens to the double 0.0.
            double total = 0.00f;
            foreach(OBAccountSummaryData item in data){
                if(item.localEquivalentBalance != null) {
                    if(item.localEquivalentBalance.amount != null){
                        total += double.Parse(item.localEquivalentBalance.amount);
                        // continue skips the remaining balance kinds, so an item with several
                        // amounts is counted once.
                        continue;
                    }
                }
                if(item.outstandingBalance != null) {
                    if(item.outstandingBalance.amount != null){
                        total += double.Parse(item.outstandingBalance.amount);
                        continue;
                    }
                }
                if(item.groupBalance != null) {
                    if(item.groupBalance.amount != null){
                        total += double.Parse(item.groupBalance.amount);
                        continue;
                    }
                }
            }
            return total;
        }

        /// <summary>
        /// Detail request for a savings account; the response returns under inq_deposits_s.
        /// </summary>
        public void OnCallSavAccountDetails(string transferID)
        {
            var serviceHeader = new ServiceHeader
            {
                serviceDest = Constants.WEBSERVICE_DEPOSIT_S,
                qname = Constants.QUEUE_NAME,
                userId = CorporateInfo.userID,
                userName = CorporateInfo.userName,
                accountNumber = transferID,
                corporateInfo = CorporateInfo.jsonCorporateInfo,
                accountSummaryForType = Constants.CORPORATE_ACCOUNTS
            };

            MNetworkRequest<OBAccountSummaryDetail_Resp>(serviceHeader, Constants.inq_deposits_s, true);

        }

        /// <summary>
        /// Detail request for a current account; inq_deposits_c routes its response to the current
        /// account details screen.
        /// </summary>
        public void OnCallCurrAccountDetails(string transferID)
        {
            var serviceHeader = new ServiceHeader
            {
                serviceDest = Constants.WEBSERVICE_DEPOSIT_CUR,
                qname = Constants.QUEUE_NAME,
                userId = CorporateInfo.userID,
                userName = CorporateInfo.userName,
                accountNumber = transferID,
                corporateInfo = CorporateInfo.jsonCorporateInfo,
                accountSummaryForType = Constants.CORPORATE_ACCOUNTS,
            };

            MNetworkRequest<OBAccountSummaryDetail_Resp>(serviceHeader, Constants.inq_deposits_c, true);

        }

        public void OnCallLoanDetail(string accountnumber)
        {
            var serviceHeader = new ServiceHeader
            {
                serviceDest = Constants.WEBSERVICE_DEPOSIT_L,
                qname = Constants.QUEUE_NAME,
                userId = CorporateInfo.userID,
                userName = CorporateInfo.userName,
                accountNumber = accountnumber,
                corporateInfo = CorporateInfo.jsonCorporateInfo,
                accountSummaryForType = Constants.CORPORATE_ACCOUNTS
            };

            MNetworkRequest<OBAccountSummaryDetail_Resp>(serviceHeader, Constants.inq_deposits_l, true);

        }

        /// <summary>
        /// Loan history uses the same history destination as other accounts but its own identifier,
        /// so its response opens the loan repayment screen.
        /// </summary>
        public void OnCallLoanHistory(string accountnumber)
        {
            var serviceHeader = new ServiceHeader
            {
                serviceDest = Constants.WEBSERVICE_DEPOSIT_HISTORY,
                qname = Constants.QUEUE_NAME,
                userId = CorporateInfo.userID,
                userName = CorporateInfo.userName,
                accountNumber = accountnumber,
                corporateInfo = CorporateInfo.jsonCorporateInfo,
                accountSummaryForType = Constants.CORPORATE_ACCOUNTS
            };

            MNetworkRequest<OBAccountSummaryHistory_Resp>(serviceHeader, Constants.inq_deposits_l_history, true);

        }

        /// <summary>
        /// accdesc becomes accTypeDesc in the header; OnDetailClick passes the account type string
        /// here.
        /// </summary>
        public void OnCallFixedDepositDetail(string accountnumber, string accdesc)
        {
            var serviceHeader = new ServiceHeader
            {
                serviceDest = Constants.WEBSERVICE_DEPOSIT_T,
                qname = Constants.QUEUE_NAME,
                userId = CorporateInfo.userID,
                userName = CorporateInfo.userName,
                accountNumber = accountnumber,
                corporateInfo = CorporateInfo.jsonCorporateInfo,
                accountSummaryForType = Constants.CORPORATE_ACCOUNTS,
                accTypeDesc = accdesc
            };

            MNetworkRequest<OBAccountSummaryDetail_Resp>(serviceHeader, Constants.inq_deposits_t, true);

        }
        /// <summary>
        /// Stores the type before sending, because the response branch reads it back from the
        /// field.
        /// </summary>
        public void OnCallAccountHistory(string accountnumber, string accountType)
        {
            this.accountType = accountType;
            var serviceHeader = new ServiceHeader
            {
                serviceDest = Constants.WEBSERVICE_DEPOSIT_HISTORY,
                qname = Constants.QUEUE_NAME,
                userId = CorporateInfo.userID,
                userName = CorporateInfo.userName,
                accountNumber = accountnumber,
                corporateInfo = CorporateInfo.jsonCorporateInfo,
                accountSummaryForType = Constants.CORPORATE_ACCOUNTS
            };

            MNetworkRequest<OBAccountSummaryHistory_Resp>(serviceHeader, Constants.inq_deposits_history, true);

        }

        /// <summary>
        /// Each case below matches an identifier passed to MNetworkRequest in this class and casts
        /// the message to the response type sent with it.
        /// </summary>
        public override void RequestSuccess<T>(T message, ServiceHeader headerInfo, int identifier)
        {
            // The base handling runs before any screen is started.
            base.RequestSuccess(message, headerInfo, identifier);

            Android.Content.Intent mIntent = null;
            String tempData = "";

            switch (identifier)
            {
                case Constants.inq_deposits_c:
                    mIntent = new Intent(this, typeof(CurrentAccountsDetailsActivity));
                    // tempData is a code that marks the response as a current or savings account,
                    // so both cases can share CurrentAccountsDetailsActivity.
                    tempData = Constants.CURRENT_ACCOUNT_CODE;
                    OBAccountSummaryDetail_Resp curts1 = message as OBAccountSummaryDetail_Resp;
                    curts1.Tempdata1 = tempData;
                    mIntent.PutExtra(Constants.JSON_RESPONSE_DATA, curts1.ToString());
                    break;
                case Constants.inq_deposits_s:
                    mIntent = new Intent(this, typeof(CurrentAccountsDetailsActivity));
                    tempData = Constants.SAVINGS_ACCOUNT_CODE;
                    OBAccountSummaryDetail_Resp curts = message as OBAccountSummaryDetail_Resp;
                    curts.Tempdata1 = tempData;
                    mIntent.PutExtra(Constants.JSON_RESPONSE_DATA, curts.ToString());
                    break;
                case Constants.inq_deposits_history:
                    mIntent = new Intent(this, typeof(CurrentAccountMiniStatementActivity));
                    // The account number comes back from the request header, so the header must
                    // have carried it.
                    mIntent.PutExtra(Constants.RETRANS_ACCOUNT_TYPE, accountType);
                    mIntent.PutExtra(Constants.ACCOUNT_NUMBER, headerInfo.accountNumber);
                    mIntent.PutExtra(Constants.JSON_RESPONSE_DATA, (message as OBAccountSummaryHistory_Resp).ToString());
                    break;
                case Constants.inq_deposits_t:
                    mIntent = new Intent(this, typeof(FixedDepositGroupActivity));
                    OBAccountSummaryDetail_Resp curt = message as OBAccountSummaryDetail_Resp;
                    // tempData is still the empty string here, so Tempdata1 is set to empty for
                    // fixed deposits.
                    curt.Tempdata1 = tempData;
                    mIntent.PutExtra(Constants.JSON_RESPONSE_DATA, curt.ToString());
                    mIntent.PutExtra(Constants.RETRANS_CERTIFICATE_NUMBER, headerInfo.accountNumber);
                    // The group balance is serialized separately and passed on beside the full
                    // response.
                    mIntent.PutExtra(Constants.GROUP_BALANCE, JsonConvert.SerializeObject(curt.groupBalance));
                    break;
                case Constants.inq_deposits_l_history:
                    mIntent = new Intent(this, typeof(LoanRepaymentHistory));
                    mIntent.PutExtra(Constants.ACCOUNT_NUMBER, headerInfo.accountNumber);
                    mIntent.PutExtra(Constants.JSON_RESPONSE_DATA, (message as OBAccountSummaryHistory_Resp).ToString());
                    break;
                case Constants.inq_deposits_l:
                    mIntent = new Intent(this, typeof(LoanAccountsDetailsActivity));
                    OBAccountSummaryDetail_Resp curl = message as OBAccountSummaryDetail_Resp;
                    // As in the fixed deposit case, Tempdata1 receives the empty tempData.
                    curl.Tempdata1 = tempData;
                    mIntent.PutExtra(Constants.JSON_RESPONSE_DATA, curl.ToString());
                    break;
                case Constants.inq_deposits_transfer:
                    mIntent = new Intent(this, typeof(Root.AccountSummary.SubsidaryAccounts.SubsidiaryAccountActivity_v2));
                    mIntent.PutExtra(Constants.JSON_RESPONSE_DATA, (message as OBSubsidiaryAccountSummary_Resp).ToString());
                    break;
            }

            // An identifier with no case leaves mIntent null, and no screen opens.
            if (mIntent != null) this.StartActivity(mIntent);
        }

        void OnDetailClick(object sender, EventArgs e) {
            // The event args must be AccountButtonClickArgs; other args throw InvalidCastException
            // on the cast. The account number travels in the name field.
            string accountNumber = ((AccountButtonClickArgs) e).name;
            string accountType = ((AccountButtonClickArgs) e).accountType;
            // Types are matched by string equality against the constants; a type matching none
            // sends no request, and a null type throws on Equals.
            if (accountType.Equals(Constants.CURRENT_ACCOUNT)){
                OnCallCurrAccountDetails(accountNumber);
            } else if (accountType.Equals(Constants.LOAN_ACCOUNT)){
                OnCallLoanDetail(accountNumber);
            } else if (accountType.Equals(Constants.FIXED_DEPOSIT_ACCOUNT)){
                // The account type string itself is sent as the fixed deposit description.
                OnCallFixedDepositDetail(accountNumber, accountType);
            }
            else if (accountType.Equals(Constants.SAVINGS_ACCOUNT)){
                OnCallSavAccountDetails(accountNumber);
            }
        }

        /// <summary>
        /// Loan history goes with its own identifier. Every other type uses
        /// the general history request and carries its type through.
        /// </summary>
        void OnHistoryClick(object sender, EventArgs e) {
            // As in OnDetailClick, the account number is read from the name field of the button
            // args.
            string accountNumber = ((AccountButtonClickArgs) e).name;
            string accountType = ((AccountButtonClickArgs) e).accountType;
            if (accountType.Equals(Constants.LOAN_ACCOUNT)){
                OnCallLoanHistory(accountNumber);
            } else {
                // accountType is saved into the field here and read back when the history response
                // arrives.
                OnCallAccountHistory(accountNumber, accountType);
            }
        }
    }
}
