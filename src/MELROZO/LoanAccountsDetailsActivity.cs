/*
 * Shows one loan account's details from a JSON summary passed in the starting intent. OnCreate
 * inflates the loan layout into the base activity's container, marks Accounts in the drawer,
 * blanks the toolbar's account text and hides its amount. It then deserializes the summary and
 * copies its fields into the screen's text views, sending the monetary fields through
 * DisplayUtil.NegativeAmountHandler.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using Android.Graphics;
using Android.Text;
using Android.Util;
using Android.Views;

using Corp_RabbitMQ;

using Newtonsoft.Json;

namespace MELROZO
{
	[Activity(Label = "",Theme="@style/MyMaterialTheme")]			
	public class LoanAccountsDetailsActivity : BaseActivity
	{
		/// <summary>
		/// Intent extra key under which the caller must store the serialized
		/// OBAccountSummaryDetail_Resp.
		/// </summary>
		const string JSONRespString = "message";
		protected override void OnCreate (Bundle savedInstanceState)
		{

			base.OnCreate (savedInstanceState);	

			View view;

			// Attaching the layout to the container lets the lookups below find its views through
			// the activity.
			view = LayoutInflater.Inflate (Resource.Layout.activity_loanaccountsdetails, FindViewById<LinearLayout>(Resource.Id.llayoutactlayout), true);

			var navigationView = FindViewById<Android.Support.Design.Widget.NavigationView> (Resource.Id.nav_view);

			navigationView.Menu.FindItem (Resource.Id.nav_accounts).SetChecked (true);

			FindViewById<TextView>(Resource.Id.accoutNumbertoolbar).Text = "";

			FindViewById<TextView>(Resource.Id.amttoolbar).Visibility = ViewStates.Gone;

			// JSON null yields no object, and every field read below would then throw.
			OBAccountSummaryDetail_Resp api=JsonConvert.DeserializeObject<OBAccountSummaryDetail_Resp>(Intent.GetStringExtra(JSONRespString));


			FindViewById<TextView>(Resource.Id.BranchNametxv).Text = api.branchName;
			FindViewById<TextView>(Resource.Id.AccountNametxv).Text = api.accountName;

			FindViewById<TextView>(Resource.Id.accNotxv).Text = api.accountNumberDisplay;
			FindViewById<TextView>(Resource.Id.AccCurrtxv).Text = api.accountCurrency;

			FindViewById<TextView>(Resource.Id.prdTypetxv).Text = api.productType;
			FindViewById<TextView>(Resource.Id.MatDatetxv).Text = api.maturityDate;

			FindViewById<TextView>(Resource.Id.npayDuetxv).Text = api.nextPaymentDueDate;
			FindViewById<TextView>(Resource.Id.orgFDttxv).Text = api.originalFinanceDate;

			// Fields that have a CC partner use the overload taking that value plus the amount as
			// text; outstandingBalance and paymentAmount are passed alone to the shorter overload.
			TextView orgFiblv = DisplayUtil.NegativeAmountHandler (this,Resource.Id.orgFibltxv,api.originalFinanceAmountCC,api.originalFinanceAmount.ToString());
			TextView curBalv = DisplayUtil.NegativeAmountHandler (this,Resource.Id.curBaltxv,api.currentBalanceCC,api.currentBalance.ToString());
			TextView advPayv= DisplayUtil.NegativeAmountHandler (this,Resource.Id.advPaytxv,api.advancePaymentCC,api.advancePayment.ToString());
			TextView odvBalv = DisplayUtil.NegativeAmountHandler (this,Resource.Id.odBaltxv,  api.outstandingBalance);
			TextView payAmountv =  DisplayUtil.NegativeAmountHandler (this,Resource.Id.payAmounttxv,  api.paymentAmount);
			TextView miscCostv =  DisplayUtil.NegativeAmountHandler (this,Resource.Id.miscCosttxv,api.miscCostCC,api.miscCost.ToString());
			TextView otherChargesv =  DisplayUtil.NegativeAmountHandler (this,Resource.Id.otCharestxv, api.otherChargesCC,api.otherCharges.ToString());

		}
	}
}
