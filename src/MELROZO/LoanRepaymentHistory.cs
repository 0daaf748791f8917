/*
 * Shows loan transaction history in a two-tab view pager. The first tab gets rows built from the
 * history JSON in the launching intent. The second tab starts empty and receives the account
 * number. Selecting the last tab sets isLoadMore and sends a history request with identifier
 * 50081, carrying the account number and summary-for type read in OnCreate. OnLoadMore sends the
 * same request with direction set to the credit constant. RequestSuccess maps each reply into DTOs
 * and hands them to the last fragment's UpdateFragment, passing isLoadMore, and then clears the
 * flag. Both requests reuse the fields set in OnCreate, so OnCreate must run before either of
 * them.
 */
using Android.App;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V4.View;
using Android.Widget;
using System;
using System.Collections.Generic;
using Android.Views;
using Android.Graphics;

using Newtonsoft.Json;
using Corp_RabbitMQ;
using Android.Content.PM;
using Java.Util;
using Android.Text;

namespace MELROZO
{
    [Activity(Label = "", Theme = "@style/MyMaterialTheme")]
    public class LoanRepaymentHistory : BaseActivity
    {
        /// <summary>
        /// The pager and adapter are kept as fields so the tab handler and RequestSuccess can reach
        /// the last fragment after OnCreate returns.
        /// </summary>
        ViewPager viewPager;
        MyViewPagerAdapter pagerAdapter;
        /// <summary>
        /// These are read once from the intent and reused in every later history request.
        /// </summary>
        string accountNumber, accountSummaryFor;
        /// <summary>
        /// The flag is true from a tab-triggered request until a reply is handled. RequestSuccess
        /// passes it to UpdateFragment and then resets it to false.
        /// </summary>
        bool isLoadMore = false;


        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            var view = LayoutInflater.Inflate(Resource.Layout.investmenthistory, FindViewById<LinearLayout>(Resource.Id.ContentFrame), true);
            FindViewById<Android.Support.Design.Widget.NavigationView>(Resource.Id.nvView).Menu.FindItem(Resource.Id.page_savingconcept).SetChecked(true);
            FindViewById<TextView>(Resource.Id.txtview_header).Text = GetString(Resource.String.transaction_history);

            // This replaces the currency column label in the shared history layout with the
            // loan-specific resource string.
            FindViewById<TextView>(Resource.Id.textView_transactionCurrency).Text = GetString(Resource.String.bafi_transactionCurrency);

            List<LoanRepaymentHistoryDto> ItemsList = new List<LoanRepaymentHistoryDto>();
            string jsonAccountSummary = Intent.GetStringExtra(Constants.MSG_RESP);

            accountSummaryFor = Intent.GetStringExtra(Constants.ACCOUNT_SUMMARY_FOR_TYPE);
            accountNumber = Intent.GetStringExtra(Constants.ACCOUNT_NUMBER);

            // The extra is not null-checked; an absent summary extra makes this screen fail on
            // open.
            OBAccountSummaryHistory_Resp response = JsonConvert.DeserializeObject<OBAccountSummaryHistory_Resp>(jsonAccountSummary);

            //SETUP ADAPTER
            var tabLayout = FindViewById<TabLayout>(Resource.Id.tabs);
            viewPager = FindViewById<ViewPager>(Resource.Id.viewpager);
            pagerAdapter = new MyViewPagerAdapter(SupportFragmentManager);

            // A null history list leaves ItemsList empty, so the first tab still gets a fragment,
            // just with no rows.
            if (response.obLoanTransactionHistoryDetailsList != null)
            {
                foreach (var transac in response.obLoanTransactionHistoryDetailsList)
                {
                    // Amounts are stored as strings with their currency kept separately. For
                    // example, a transaction amount of 1500 in one currency becomes
                    // transactionAmount "1500" plus that currency code, and the outstanding
                    // balance is converted the same way.
                    ItemsList.Add(new LoanRepaymentHistoryDto()
                    {
                        debitOrCredit = transac.transactionDebitCreditCode,
                        postingDate = transac.transactionDate,
                        transactionDescription = transac.transactionDescription,
                        transactionAmount = transac.transactionAmount.amount.ToString(),
                        transactionCurrency = transac.transactionAmount.currency,
                        balance = transac.transactionOSBalance.amount.ToString(),
                        balanceCurrency = transac.transactionOSBalance.currency
                    });
                }
            }

            //ADD FRAGMENT
            pagerAdapter.AddFragment(new LoanRepaymentFrag(ItemsList, ""), GetString(Resource.String.menu_debit));
            // The second tab starts with an empty list and, unlike the first tab, receives the
            // account number. Because it is added last, it is the page that the index Count - 1
            // selects both here and in RequestSuccess.
            pagerAdapter.AddFragment(new LoanRepaymentFrag(new List<LoanRepaymentHistoryDto>(), accountNumber), GetString(Resource.String.menu_credit));

            //SETUP VIEW PAGER
            viewPager.Adapter = pagerAdapter;

            //CONNECT VIEW PAGER WITH TAB LAYOUT
            tabLayout.SetupWithViewPager(viewPager);

            //LISTEN TO TAB CHANGE
            tabLayout.TabSelected += (sender, e) =>
            {
                // Selecting a tab moves the pager with a smooth scroll, keeping the pager in step
                // when a tab is tapped directly.
                viewPager.SetCurrentItem(e.Tab.Position, true);
                // With two fragments, Count - 1 is index 1, the second tab. Each time that tab
                // becomes selected, a new request is sent.
                if (tabLayout.SelectedTabPosition == pagerAdapter.Count - 1)
                {
                    isLoadMore = true;
                    // This header carries no direction, unlike the one built in OnLoadMore.
                    ServiceHeader headerInfo = new ServiceHeader
                    {
                        serviceDest = "CorpServiceQue",
                        qname = Constants.Q_NAME_ESB_READ,
                        userId = CorporateInfo.userID,
                        userName = CorporateInfo.userName,
                        accountNumber = accountNumber,
                        corporateInfo = CorporateInfo.jsonCorporateInfo,
                        accountSummaryForType = accountSummaryFor
                    };

                    MNetworkRequest<OBAccountSummaryHistory_Resp>(headerInfo, 50081, false);
                }
            };

            if (ItemsList.Count == 0)
            {
                LinearLayout ll = new LinearLayout(this);
                ll.SetBackgroundColor(Color.WhiteSmoke);

                TextView textView = new TextView(this);
                textView.Text = GetString(Resource.String.bafi_notransaction);
                textView.Visibility = Android.Views.ViewStates.Invisible;

                ll.AddView(textView);
                ll.SetGravity(GravityFlags.Center);
            }
        }

        /// <summary>
        /// Sends the same history request as the tab handler but with direction set to
        /// Constants.CREDIT_TEXT. It leaves isLoadMore unchanged, so the reply reaches
        /// UpdateFragment with the flag's current value, normally false.
        /// </summary>
        public void OnLoadMore()
        {
            ServiceHeader headerInfo = new ServiceHeader
            {
                serviceDest = "CorpServiceQue",
                qname = Constants.Q_NAME_ESB_READ,
                userId = CorporateInfo.userID,
                userName = CorporateInfo.userName,
                accountNumber = accountNumber,
                corporateInfo = CorporateInfo.jsonCorporateInfo,
                accountSummaryForType = accountSummaryFor,
                direction = Constants.CREDIT_TEXT
            };
            this.MNetworkRequest<OBAccountSummaryHistory_Resp>(headerInfo, 50081, false);
        }

        /// <summary>
        /// Every successful reply is routed to the last tab regardless of identifier. The rows are
        /// built the same way as in OnCreate, and a null list gives an empty update.
        /// </summary>
        public override void RequestSuccess<T>(T message, ServiceHeader headerInfo, int identifier)
        {
            base.RequestSuccess(message, headerInfo, identifier);

            // GetItem on the adapter returns the fragment added in OnCreate for that position, and
            // the cast requires it to be a LoanRepaymentFrag.
            LoanRepaymentFrag creditFrag = (LoanRepaymentFrag)pagerAdapter.GetItem(pagerAdapter.Count - 1);

            OBAccountSummaryHistory_Resp response = message as OBAccountSummaryHistory_Resp;
            List<LoanRepaymentHistoryDto> ItemsList = new List<LoanRepaymentHistoryDto>();

            if (response.obLoanTransactionHistoryDetailsList != null)
            {
                foreach (var transac in response.obLoanTransactionHistoryDetailsList)
                {
                    ItemsList.Add(new LoanRepaymentHistoryDto()
                    {
                        debitOrCredit = transac.transactionDebitCreditCode,
                        postingDate = transac.transactionDate,
                        transactionDescription = transac.transactionDescription,
                        transactionAmount = transac.transactionAmount.amount.ToString(),
                        transactionCurrency = transac.transactionAmount.currency,
                        balance = transac.transactionOSBalance.amount.ToString(),
                        balanceCurrency = transac.transactionOSBalance.currency
                    });
                }
            }

            // UpdateFragment receives the rows together with the flag, so a tab-triggered reply
            // arrives with true and an OnLoadMore reply arrives with false.
            creditFrag.UpdateFragment(ItemsList, isLoadMore);
            // Resetting here means only the reply that follows a tab selection is marked as
            // load-more.
            isLoadMore = false;
        }
    }
}
