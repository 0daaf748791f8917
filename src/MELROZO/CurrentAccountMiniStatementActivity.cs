/*
 * Shows one account's transaction history in two tabs. The rows passed in through the intent as
 * JSON fill the first tab. The second tab starts empty and is filled from network responses.
 * Selecting the last tab requests the account's history, and OnLoadMore requests it with a
 * backward direction. Both requests go through MNetworkRequest, whose successful results arrive in
 * RequestSuccess. The account number and summary type read in OnCreate are kept in fields so these
 * later requests can rebuild the same service header.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Corp_RabbitMQ;
using Android.Support.V4.View;
using Android.Support.Design.Widget;
using Newtonsoft.Json;
using System.Collections.Generic;
using MELROZO.Root.AccountSummary;
using Android.Graphics;

namespace MELROZO
{
    [Activity(Label = "", Theme = "@style/MyMaterialTheme")]
    public class CurrentAccountMiniStatementActivity : BaseActivity
    {
        private ViewPager mViewPager;
		private MyViewPagerAdapter mAdapter;
		/// <summary>
		/// Read from the intent in OnCreate and reused in every service header this activity
		/// builds.
		/// </summary>
		private string actSummaryForType, accountNumber;
		/// <summary>
		/// isFilterSubmitted becomes true when a non-empty response arrives with the filter request
		/// identifier. isForwardSwiped is true only between a last-tab selection and the next
		/// response.
		/// </summary>
		private bool isFilterSubmitted, isForwardSwiped;

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

			View contentView = LayoutInflater.Inflate(Resource.Layout.FragmentAccountMenu, FindViewById<LinearLayout>(Resource.Id.content_frame), true);

			FindViewById<NavigationView>(Resource.Id.nav_view).Menu.FindItem(Resource.Id.menu_accounts).SetChecked(true);

			FindViewById<TextView>(Resource.Id.tv_title).Text=GetString(Resource.String.acc_summary_mini_statement_title);

			// The intent must carry MSG_RESP, since the deserializer throws on a null string. The
			// result is dereferenced below without a null check.
			OBAccountSummaryHistory_Resp message_resp = JsonConvert.DeserializeObject<OBAccountSummaryHistory_Resp>(Intent.GetStringExtra(Constants.MSG_RESP));

			var tabLayout = FindViewById<TabLayout>(Resource.Id.tabs);
			mViewPager = FindViewById<ViewPager>(Resource.Id.vp_title_pager);

			mAdapter = new MyViewPagerAdapter(SupportFragmentManager);

			actSummaryForType = Intent.GetStringExtra(Constants.ACCOUNT_SUMMARY_FOR_TYPE);
			accountNumber = Intent.GetStringExtra(Constants.ACCOUNT_NUMBER);
			string accountType = Intent.GetStringExtra(Constants.ACCOUNT_TYPE);

			// For account type CA the index column heading becomes the balance label; any other
			// type relabels the date column as earmarked instead.
			if ("CA".Equals(accountType))
			{
				FindViewById<TextView>(Resource.Id.tv_mini_stmnt_index).Text = GetString(Resource.String.acc_summary_balance);
			}
			else
			{
				FindViewById<TextView>(Resource.Id.tv_min_stmnt_date).Text = GetString(Resource.String.acc_summary_earmarked);
			}

			// Each history entry becomes one row, with amounts turned into strings by
			// concatenation. A null list leaves the first tab with no rows.
			List<MiniStatement> msCrDrList = new List<MiniStatement>();
			if (null != message_resp.obTransactionHistoryList)
			{
				foreach (OBTransactionHistoryData trxnData in message_resp.obTransactionHistoryList)
				{
					msCrDrList.Add(new MiniStatement()
					{
						creditOrDebit = trxnData.transactionDebitCreditCode,
						date = trxnData.transactionDt,
						desc = trxnData.transactionDescription,
						chqno = trxnData.chequeNumber,
						withdrawal = trxnData.transactionAmount.amount + "",
						withdrawalCurrency = trxnData.transactionAmount.currency,
						balance = trxnData.runningBalance.amount + "",
						balanceCurrency = trxnData.runningBalance.currency
					});
				}
			}

			// The first tab gets the intent's rows with an empty account number. The second starts
			// with no rows but with the account number, and RequestSuccess fills it because it is
			// the last adapter item.
			mAdapter.AddFragment(new MELROZO.Root.AccountSummary.TransactionHistoryFragment(msCrDrList, ""), "DEBIT");
			mAdapter.AddFragment(new MELROZO.Root.AccountSummary.TransactionHistoryFragment(new List<MiniStatement>(), accountNumber), "CREDIT");
			mViewPager.Adapter = mAdapter;

			tabLayout.SetupWithViewPager(mViewPager);

			// Only selecting the last tab sends a request: that is position Count - 1, which is 1
			// with the two fragments added above. SetCurrentItem keeps the pager in step with the
			// tab.
			tabLayout.TabSelected += (sender, e) =>
			{
				mViewPager.SetCurrentItem(e.Tab.Position, true);

				if ((tabLayout.SelectedTabPosition == (mAdapter.Count - 1)))
				{
					isForwardSwiped = true;
					ServiceHeader serviceHeader = new ServiceHeader()
					{
						serviceDest = AppServices.GET_TRANSACTION_HISTORY_PER_ACCOUNT,
						qname = Constants.qName,
						userId = CorporateInfo.userID,
						userName = CorporateInfo.userName,
						accountNumber = accountNumber,
						corporateInfo = CorporateInfo.jsonCorporateInfo,
						accountSummaryForType = actSummaryForType
					};
					MNetworkRequest<OBAccountSummaryHistory_Resp>(serviceHeader, 0);
				}
			};

			if (msCrDrList.Count == 0)
			{
				LinearLayout emptyLayout = new LinearLayout(this);
				emptyLayout.SetBackgroundColor(Color.WhiteSmoke);
				TextView tempTv = new TextView(this);
				tempTv.Text=GetString(Resource.String.acc_summary_no_transaction);
				tempTv.Visibility = ViewStates.Visible;
				emptyLayout.AddView(tempTv);
				emptyLayout.SetGravity(GravityFlags.Center);
			}
		}

		/// <summary>
		/// Requests more history with the Backward direction without touching isForwardSwiped.
		/// Unless a tab-selection response is still pending, the flag stays false, so the fragment
		/// can tell these results apart.
		/// </summary>
		public void OnLoadMore()
		{
			ServiceHeader serviceHeader = new ServiceHeader()
			{
				serviceDest = AppServices.GET_TRANSACTION_HISTORY_PER_ACCOUNT,
				qname = Constants.qName,
				userId = CorporateInfo.userID,
				userName = CorporateInfo.userName,
				accountNumber = accountNumber,
				corporateInfo = CorporateInfo.jsonCorporateInfo,
				accountSummaryForType = actSummaryForType,
				direction= Constants.Backward
			};
			MNetworkRequest<OBAccountSummaryHistory_Resp>(serviceHeader, 0);
		}
		/// <summary>
		/// Rebuilds rows from every successful response and hands them to the last fragment. A null
		/// or empty list still reaches UpdateFragment as an empty list. The cast through object
		/// relies on T being OBAccountSummaryHistory_Resp, as it is for both requests here.
		/// </summary>
		public override void RequestSuccess<T>(T message, ServiceHeader headerInfo, int identifier)
		{
			base.RequestSuccess<T>(message, headerInfo, identifier);

			MELROZO.Root.AccountSummary.TransactionHistoryFragment currentFragment = (MELROZO.Root.AccountSummary.TransactionHistoryFragment)mAdapter.GetItem(mAdapter.Count - 1);

			List<MiniStatement> msCrDrList = new List<MiniStatement>();
			OBAccountSummaryHistory_Resp message_resp = (OBAccountSummaryHistory_Resp)(object)message;
			if (null != message_resp.obTransactionHistoryList)
			{
				if (message_resp.obTransactionHistoryList.Count >0)
				{
					if (identifier == Constants.REQ_FILTER_ACCOUNT)
					{
						isFilterSubmitted = true;
					}

					foreach (OBTransactionHistoryData trxnData in message_resp.obTransactionHistoryList)
					{
						msCrDrList.Add(new MiniStatement()
						{
							creditOrDebit=trxnData.transactionDebitCreditCode,
							date = trxnData.transactionDt,
							desc = trxnData.transactionDescription,

							chqno = trxnData.chequeNumber,

							withdrawal = trxnData.transactionAmount.amount+"",
							withdrawalCurrency = trxnData.transactionAmount.currency,

							balance = trxnData.runningBalance.amount+"",
							balanceCurrency = trxnData .runningBalance.currency
						});
					}
				}
			}
#pragma warning disable CS0618
            currentFragment.UpdateFragment  (msCrDrList, isFilterSubmitted,isForwardSwiped);
#pragma warning restore CS0618
            // Cleared after each response so a later OnLoadMore result is not reported as a tab
            // selection.
            isForwardSwiped = false;
		}
	}
}
