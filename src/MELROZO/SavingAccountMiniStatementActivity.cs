/*
 * Shows a mini statement for one account inside the shared activity frame. When
 * CorporateInfo.ServiceEnabled is true, the account type, the account number and a JSON
 * transaction history come from the launching Intent's extras, and each transaction becomes a
 * MiniStatement row. Otherwise, fixed placeholder labels and rows are shown. Both paths inflate
 * the same layout into the activity_view container, check the accounts item in the navigation
 * menu, and hand their row list to a MiniStatementAdaptor on mini_statement_list.
 */
using Android.App;
using Android.Widget;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.Widget;
using Android.Support.Design.Widget;
using Android.Content;
using Android.Support.V4.View;
using Android.Views;
using Android.Support.V7.Widget;
using System.Collections.Generic;

using Android.Graphics;
using Android.Graphics.Drawables;

using Newtonsoft.Json;

namespace MELROZO
{
    [Activity(Label = "", Theme = "@style/MyMaterialTheme")]
    public class SavingAccountMiniStatementActivity : BaseActivity
    {
		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

			var accountTypeText = FindViewById<TextView>(Resource.Id.mini_statement_account_type_text);
			var accountNoText = FindViewById<TextView>(Resource.Id.mini_statement_account_no_text);

			// This default is set before the branch. The service path replaces it with the accNo
			// extra, and the other path sets the same value again.
			accountNoText.Text = "common_msg_no_data";
			// This flag alone decides between live Intent data and the fixed sample list; nothing
			// else in this method selects the path.
			if (CorporateInfo.ServiceEnabled)
			{
				string bankType = this.Intent.GetStringExtra("bankType");
				string accNo = this.Intent.GetStringExtra("accNo");

				accountTypeText.Text = bankType;
				accountNoText.Text = accNo;

				LinearLayout contentLayout = FindViewById<LinearLayout>(Resource.Id.activity_view);
				// Because attachToRoot is true, the inflated statement layout becomes a child of
				// contentLayout, so its views, such as mini_statement_list, can be found with
				// FindViewById afterwards.
				View activityView = LayoutInflater.Inflate(Resource.Layout.activity_saving_account_mini_statement, contentLayout, true);

				var navigationView = FindViewById<NavigationView>(Resource.Id.nav_view);
				// Marks the accounts entry as checked in the navigation menu; the returned item is
				// not used further.
				var menuItem = navigationView.Menu.FindItem(Resource.Id.menu_accounts).SetChecked(true);

				// The "MiniStatementData" extra must hold JSON for an OBAccountSummaryHistory_Resp
				// whose obTransactionHistoryList is filled, because the loop below iterates that
				// list directly.
				var savingAccountMiniStatementHistory = Newtonsoft.Json.JsonConvert.DeserializeObject<Corp_RabbitMQ.OBAccountSummaryHistory_Resp>(this.Intent.GetStringExtra("MiniStatementData"));

				ListView miniStatement_list = FindViewById<ListView>(Resource.Id.mini_statement_list);
				List<MiniStatement> itemList = new List<MiniStatement>();

				// Builds one row per transaction, in list order. The amount and running balance
				// become strings by concatenation with an empty string, then are formatted with
				// their own currency. The debit/credit code is kept in creditOrDebit, while the
				// amount is stored in withdrawal for both kinds.
				foreach (Corp_RabbitMQ.OBTransactionHistoryData eachObj in savingAccountMiniStatementHistory.obTransactionHistoryList)
				{
					itemList.Add(new MiniStatement()
					{
						creditOrDebit = eachObj.transactionDebitCreditCode,
						date = eachObj.transactionDt,
						desc = eachObj.transactionDescription,
						chqno = eachObj.chequeNumber,
						withdrawal = Corp_RabbitMQ.MFormatter.CurrencyFormatLabel(eachObj.transactionAmount.currency, eachObj.transactionAmount.amount + ""),
						balance = Corp_RabbitMQ.MFormatter.CurrencyFormatLabel(eachObj.runningBalance.currency, eachObj.runningBalance.amount + ""),
					});
				}
				// The adapter is set only after the row list is complete.
				miniStatement_list.Adapter = new MiniStatementAdaptor(this, itemList);
			}
			else
			{
				accountNoText.Text = "common_msg_no_data";
				accountTypeText.Text = "savings_lbl_current_account";

				LinearLayout contentLayout = FindViewById<LinearLayout>(Resource.Id.activity_view);
				View activityView = LayoutInflater.Inflate(Resource.Layout.activity_saving_account_mini_statement, contentLayout, true);

				var navigationView = FindViewById<NavigationView>(Resource.Id.nav_view);
				var menuItem = navigationView.Menu.FindItem(Resource.Id.menu_accounts).SetChecked(true);

				ListView miniStatement_list = FindViewById<ListView>(Resource.Id.mini_statement_list);
				List<MiniStatement> itemList = new List<MiniStatement>();

				// The sample rows leave creditOrDebit unset and carry only the text values below.
				// They are added in this order and are not sorted by date.
				itemList.Add(new MiniStatement()
				{
					date = "common_msg_07-SEP-16",
					desc = "common_msg_atm_purchase",
					chqno = "common_msg_debit_add_cash",
					withdrawal = "common_msg_811_withdrawn",
					balance = "common_msg_156,300"
				});

				itemList.Add(new MiniStatement()
				{
					date= "common_msg_27-AUG-16",
					desc= "common_msg_atm_purchase",
					chqno= "common_msg_debit_add_cash",
					withdrawal= "common_msg_630_withdrawn",
					balance= "common_msg_157_111"
				});

				itemList.Add(new MiniStatement()
				{
					date = "common_msg_24-AUG-16",
					desc = "common_msg_atm_purchase",
					chqno = "common_msg_debit_add_cash",
					withdrawal = "common_msg_668_withdrawn",
					balance = "common_msg_157_741"
				});

				itemList.Add(new MiniStatement()
				{
					date = "common_msg_11-AUG-16",
					desc = "common_msg_atm_purchase",
					chqno = "common_msg_debit_add_cash",
					withdrawal = "common_msg_744_withdrawn",
					balance = "common_msg_158_409"
				});

				itemList.Add(new MiniStatement()
				{
					date = "common_msg_05-JUL-16",
					desc = "common_msg_atm_purchase",
					chqno = "common_msg_debit_add_cash",
					withdrawal = "common_msg_901_withdrawn",
					balance = "common_msg_159_153"
				});

				itemList.Add(new MiniStatement()
				{
					date = "common_msg_12-JUL-16",
					desc = "common_msg_atm_purchase",
					chqno = "common_msg_debit_add_cash",
					withdrawal = "common_msg_380_withdrawn",
					balance = "common_msg_157_357"
				});

				itemList.Add(new MiniStatement()
				{
					date = "common_msg_24-JUL-16",
					desc = "common_msg_atm_purchase",
					chqno = "common_msg_debit_add_cash",
					withdrawal = "common_msg_534_withdrawn",
					balance = "common_msg_158_409"
				});


				// Uses the same adapter type as the service path, so both paths share one row type
				// and one list view.
				miniStatement_list.Adapter = new MiniStatementAdaptor(this, itemList);
			}

        }
    }
}
