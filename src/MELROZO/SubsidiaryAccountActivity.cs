/*
 * Shows the accounts of subsidiary companies, one company at a time, and opens detail or history
 * screens for them. The company list comes from the JSON extra "subscribeTransferSummary". Picking
 * a company sends a summary request. Its response comes back through RequestSuccess under
 * _REQINFO_COMMON_INQIURY and is drawn on the UI thread by updateAccountList into five collapsible
 * sections: current, savings, fixed deposit, loan and credit card. Row taps and adapter buttons
 * send further requests, and RequestSuccess turns each response into an intent for another
 * activity. customerCif stays parallel to the spinner items, mList2 backs the current-account
 * rows, and accountNo and accTypeDesc are set before a history request and read when its response
 * arrives.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content.PM;
using Android.Content;
using Android.OS;
using Android.Support.V4.Widget;
using Android.Support.V7.Widget;
using Android.Support.V7.App;
using Android.Support.Design.Widget;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using Corp_RabbitMQ;
using Android.Support.V4.App;
using Newtonsoft.Json;
using Android.Animation;
using CastHelpers;

namespace MELROZO
{
	/// <summary>
	/// Both network calls and their replies go through members of BaseActivity: each
	/// MNetworkRequest call here passes one of the request codes below, and the overridden
	/// RequestSuccess switches on that same code.
	/// </summary>
	[Activity (Label = "", Theme="@style/MyMaterialTheme")]
	public class SubsidiaryAccountActivity : BaseActivity
	{
		/// <summary>
		/// These codes are the identifier values given to MNetworkRequest and handed back to
		/// RequestSuccess. They must stay distinct, because duplicate case labels in that switch
		/// would not compile.
		/// </summary>
		const int _REQINFO_COMMON_INQIURY = 0;
		const int _REQINFO_SAVING_LIST = 1;
		const int _REQINFO_CURRENT_LIST = 2;
		const int _REQINFO_LOAN_List = 3;
		const int _REQINFO_HISTORY = 4;
		const int _REQINFO_FIXED_LIST = 5;
		const int _REQINFO_HIST_FIXED_LOAN = 6;

		/// <summary>
		/// Filled in the same loop as the spinner's company names, so spinner position i and
		/// customerCif[i] describe the same company.
		/// </summary>
		List<string> customerCif;
		/// <summary>
		/// Written by the two history request methods and read in RequestSuccess when their reply
		/// arrives, so it holds the account of the most recent history request only.
		/// </summary>
		string accountNo;
		string accountType;
		TextView mNoItemTxt;

		/// <summary>
		/// Hidden only when the subsidiary tree has no entry below level 1. initComponents looks it
		/// up again but does not reset its visibility.
		/// </summary>
		CardView cardview1;
		/// <summary>
		/// Arrow icons for sections 1 to 5. Each one is swapped and rotated when its section's
		/// header is clicked.
		/// </summary>
		ImageView img_5A;
		ImageView img_5B;
		ImageView img_5C;
		ImageView img_5D;
		ImageView img_5E;

		/// <summary>
		/// Section N is made of a header layout (noItemsLayoutN), shown when its list is empty, and
		/// a card (cardviewlinearN) holding the list. Section 1 is current accounts, 2 savings, 3
		/// fixed deposits, 4 loans and 5 credit cards.
		/// </summary>
		LinearLayout noItemsLayout1;
		CardView cardviewlinear1;

		LinearLayout noItemsLayout2;
		CardView cardviewlinear2;

		LinearLayout noItemsLayout3;
		CardView cardviewlinear3;

		LinearLayout noItemsLayout4;
		CardView cardviewlinear4;

		LinearLayout noItemsLayout5;
		CardView cardviewlinear5;

		/// <summary>
		/// A field rather than a local, because lvCurrent_ItemClick is a named method that must
		/// reach the list behind the adapter. Each rebuild replaces it, so clicks index the list
		/// shown at that moment.
		/// </summary>
		List<AccountSavingDto> mList2;

		/// <summary>
		/// The lambdas are kept so the next rebuild can unsubscribe them. A lambda can only be
		/// removed through the same delegate instance it was added with.
		/// </summary>
		EventHandler<AdapterView.ItemClickEventArgs> savingsRowClick, fixedRowClick, loanRowClick;

		protected override void OnCreate(Bundle savedInstanceState)
		{
			// Runs first because content_frame and nav_view come from the layout set up by the
			// base class; this method sets no content view of its own.
			base.OnCreate(savedInstanceState);


			// attachToRoot is true, so the inflated views join content_frame and the FindViewById
			// calls in the other methods can find them.
			View contentView = LayoutInflater.Inflate (Resource.Layout.SubsidiaryAccountLayout, FindViewById<LinearLayout> (Resource.Id.content_frame), true);

			NavigationView navigationView = FindViewById<NavigationView> (Resource.Id.nav_view);
			navigationView.Menu.FindItem (Resource.Id.nav_5).SetChecked(true);

			FindViewById<TextView> (Resource.Id.header_titleusername).Text = "Hello MELROZO";
			// Invisible keeps the view's space in the header, where Gone would collapse it.
			FindViewById<TextView> (Resource.Id.header_lastlogin).Visibility = ViewStates.Invisible;



			initCompanyPicker ();
		}

		/// <summary>
		/// Looks up the section views and resets them so that no empty header, list or message
		/// shows. It is called again before every rebuild, so each response starts from the same
		/// state.
		/// </summary>
		protected void initComponents(){

			mNoItemTxt = FindViewById<TextView> (Resource.Id.txt_noitem);


			cardview1 = FindViewById<CardView> (Resource.Id.cardview1);

			img_5A = FindViewById<ImageView> (Resource.Id.img1);
			img_5B = FindViewById<ImageView> (Resource.Id.img2);
			img_5C = FindViewById<ImageView> (Resource.Id.img3);
			img_5D = FindViewById<ImageView> (Resource.Id.img4);
			img_5E = FindViewById<ImageView> (Resource.Id.img5);

			noItemsLayout1 = FindViewById<LinearLayout> (Resource.Id.noitems1);
			cardviewlinear1 = FindViewById<CardView> (Resource.Id.cardlinearlayout1);

			noItemsLayout2 = FindViewById<LinearLayout> (Resource.Id.noitems2);
			cardviewlinear2 = FindViewById<CardView> (Resource.Id.cardlinearlayout2);

			noItemsLayout3 = FindViewById<LinearLayout> (Resource.Id.noitems3);
			cardviewlinear3 = FindViewById<CardView> (Resource.Id.cardlinearlayout3);

			noItemsLayout4 = FindViewById<LinearLayout> (Resource.Id.noitems4);
			cardviewlinear4 = FindViewById<CardView> (Resource.Id.cardlinearlayout4);

			noItemsLayout5 = FindViewById<LinearLayout> (Resource.Id.noitems5);
			cardviewlinear5 = FindViewById<CardView> (Resource.Id.cardlinearlayout5);
			// Every card starts hidden here, and updateAccountList shows only the cards whose list
			// is non-empty.
			noItemsLayout1.Visibility = ViewStates.Gone;
			noItemsLayout2.Visibility = ViewStates.Gone;
			noItemsLayout3.Visibility = ViewStates.Gone;
			noItemsLayout4.Visibility = ViewStates.Gone;
			noItemsLayout5.Visibility = ViewStates.Gone;
			cardviewlinear1.Visibility = ViewStates.Gone;
			cardviewlinear2.Visibility = ViewStates.Gone;
			cardviewlinear3.Visibility = ViewStates.Gone;
			cardviewlinear4.Visibility = ViewStates.Gone;
			cardviewlinear5.Visibility = ViewStates.Gone;

			mNoItemTxt.Visibility = ViewStates.Gone;
		}



		/// <summary>
		/// Needs the intent to carry "subscribeTransferSummary" as JSON of
		/// OBSubsidiaryAccountSummary_Resp. Either shows the empty state or fills the spinner,
		/// whose selection starts the summary request.
		/// </summary>
		protected void initCompanyPicker(){
			// Runs first because the empty-state branch below uses the fields it assigns.
			initComponents ();
			// Captured by the ItemSelected lambda and overwritten on every selection.
			String selectedCifNo = "";
			Spinner spinner = FindViewById<Spinner>(Resource.Id.spinnerCompany);
			OBSubsidiaryAccountSummary_Resp deserialized = JsonConvert.DeserializeObject <OBSubsidiaryAccountSummary_Resp> (this.Intent.GetStringExtra ("subscribeTransferSummary"));

			List<string> customerComp = new List<string>();
			customerCif = new List<string>();
			// Level-1 entries are skipped. For example, a tree with levels 1, 2, 2 gives two
			// spinner items, and their cifNos sit at positions 0 and 1 of customerCif.
			foreach (OBSubsidiaryAccountSummaryData lvl in deserialized.subsidiaryTreeList){
				if (lvl.level != 1) {
					customerComp.Add (lvl.companyName);
					customerCif.Add (lvl.cifNo);
					Console.WriteLine ("spinner.companyName{0}, {1}",lvl.companyName,lvl.cifNo);
				}
			}
			Console.WriteLine ("spinner.count{0}",customerComp.Count);
			// With no subsidiary left, the picker card is hidden and every header plus the message
			// is shown. No adapter is set and no summary request is sent.
			if (customerComp.Count == 0) {
				cardview1.Visibility = ViewStates.Gone;
				noItemsLayout1.Visibility = ViewStates.Visible;
				noItemsLayout2.Visibility = ViewStates.Visible;
				noItemsLayout3.Visibility = ViewStates.Visible;
				noItemsLayout4.Visibility = ViewStates.Visible;
				noItemsLayout5.Visibility = ViewStates.Visible;
				mNoItemTxt.Visibility = ViewStates.Visible;
				mNoItemTxt.Text = "No Subsidiary Account";
			} else {

				// Built from customerComp in the same order as customerCif, so e.Position in the
				// handler indexes both lists alike.
				ArrayAdapter spinner_companyAdapter = new ArrayAdapter (this, Android.Resource.Layout.SimpleSpinnerItem, customerComp.ToArray());
				spinner.Adapter = spinner_companyAdapter;


				// Android spinners report their initial selection once laid out, so the first
				// company's summary is requested without a tap. Each later selection sends a new
				// request.
				spinner.ItemSelected += (object sender, AdapterView.ItemSelectedEventArgs e) => {
					selectedCifNo = customerCif [e.Position];
					// The request carries the selected company's cifNo. Its code routes the reply
					// to updateAccountList, which reads all five account lists from that one
					// response.
					Corp_RabbitMQ.ServiceHeader accountRequest = new ServiceHeader{
						serviceDest = KeyList.getValue ("_ACCOUNT_SERVICE"),
						qname = "INTERNAL",
						accountSummaryForType = "SAVINGS",
						userId = CorporateInfo.userID,
						userName = CorporateInfo.userName,
						corporateInfo = CorporateInfo.jsonCorporateInfo,
						accCifNo = selectedCifNo
					};
					MNetworkRequest<OBAccountSummary_Resp>(accountRequest,_REQINFO_COMMON_INQIURY, true);
				};

				Console.WriteLine ("spinner.accountSummaryForType{0}",(customerCif).ToString());
				Console.WriteLine ("spinner.customerCif.Count{0}",customerCif.Count);
			}

		}



		/// <summary>
		/// Works in two passes over the response. The first pass counts the empty lists to decide
		/// whether to show the message. The second pass builds each non-empty section with its
		/// list, click routing and header toggle. Because initComponents runs first, sections left
		/// over from the previously shown company start hidden.
		/// </summary>
		protected void updateAccountList(OBAccountSummary_Resp deserialized){

			initComponents ();

			int count = 0;


			// A null list and an empty list are treated alike here and in every check below.
			if (deserialized.obSavingsAccountDetails == null || deserialized.obSavingsAccountDetails.Count == 0) {
				noItemsLayout2.Visibility = ViewStates.Visible;
				count = count + 1;
			}

			if (deserialized.obCurrentAccountDetails == null || deserialized.obCurrentAccountDetails.Count == 0) {
				noItemsLayout1.Visibility = ViewStates.Visible;
				count = count + 1;
			}


			if (deserialized.obFixedDepositGroupDetails == null || deserialized.obFixedDepositGroupDetails.Count == 0) {
				noItemsLayout3.Visibility = ViewStates.Visible;
				count = count + 1;
			}


			if (deserialized.obLoanAccountDetails == null || deserialized.obLoanAccountDetails.Count == 0) {
				noItemsLayout4.Visibility = ViewStates.Visible;
				count = count + 1;
			}


			if (deserialized.obCreditCardAccountDetails == null || deserialized.obCreditCardAccountDetails.Count == 0) {
				noItemsLayout5.Visibility = ViewStates.Visible;
				count = count + 1;
			}


			// The message shows only when all five lists are empty. For example, empty savings and
			// loan lists give count 2, so the message stays hidden and only those two headers
			// show.
			switch (count) {
			case 5:
				mNoItemTxt.Visibility = ViewStates.Visible;
				mNoItemTxt.Text = "No Subsidiary Account";
				break;
			default:
				mNoItemTxt.Visibility = ViewStates.Gone;
				break;
			}


			// The savings rows send "SAVINGS" accounts to getaccountDetail_Saving and any other
			// accountType to getaccountDetail_Current, from both the row click and the adapter's
			// detail button.
			if (deserialized.obSavingsAccountDetails != null && deserialized.obSavingsAccountDetails.Count > 0) {
				noItemsLayout2.Visibility = ViewStates.Gone;
				cardviewlinear2.Visibility = ViewStates.Visible;
				ListView lvSaving = FindViewById<ListView>(Resource.Id.lvsavings);
				List<AccountSavingDto> mList1 = new List<AccountSavingDto>();

				// This handler captures this call's mList1, so e.Position must index the same list
				// that the adapter below is built from. Both come from obSavingsAccountDetails in
				// the same order. It replaces the handler of the company shown before, as the
				// current accounts' does.
				lvSaving.ItemClick -= savingsRowClick;
				lvSaving.ItemClick += savingsRowClick = (sender, e) => {
					AccountSavingDto dto= mList1[e.Position];
					String accSelectedSaving = dto.accountnumber;
					if(dto.accountType.Equals("SAVINGS") ){
						getaccountDetail_Saving(accSelectedSaving);
					} else{
						getaccountDetail_Current(accSelectedSaving);
					}
				};

				// Each entry must carry localEquivalentBalance, since its amount and currency are
				// read directly. The account number fills both transferid and accountnumber.
				foreach(OBAccountSummaryData objAccountDetail in deserialized.obSavingsAccountDetails)
				{
					AccountSavingDto accountSaving = new AccountSavingDto
					{	
						transferid = objAccountDetail.accountNumber,
						accountnumber = objAccountDetail.accountNumber,
						accountName = objAccountDetail.accountName,
						accountType = objAccountDetail.accountType,
						availablebalancecurrency = objAccountDetail.availableBalanceCCY,
						availablebalance = objAccountDetail.availableBalance,
						localequivalentbalance = objAccountDetail.localEquivalentBalance.amount,
						localequivalentcurrency = objAccountDetail.localEquivalentBalance.currency
					};
					mList1.Add(accountSaving);
				}



				// The adapter raises these events with AccountButtonClickArgs, whose name carries
				// the account number. The history button passes accountType on as the type
				// description that the mini-statement screen receives as "aTypes".
				AccountSavingsAdapter.ButtonClickListener buttonListener =new AccountSavingsAdapter.ButtonClickListener();
				buttonListener.onDetailClick += (sender, e) =>
				{
					String accSelectedSaving = ((AccountSavingsAdapter.AccountButtonClickArgs)e).name;
					if(((AccountSavingsAdapter.AccountButtonClickArgs)e).accountType.Equals("SAVINGS") ){
						getaccountDetail_Saving(accSelectedSaving);
					} else{
						getaccountDetail_Current(accSelectedSaving);
					}
				};
				buttonListener.onHistoryClick += (sender, e) =>
				{
					String accSelectedSaving = ((AccountSavingsAdapter.AccountButtonClickArgs)e).name;
					String accTypeSaving = ((AccountSavingsAdapter.AccountButtonClickArgs)e).accountType;

					getaccountHistoryFixedLoan(accSelectedSaving,accTypeSaving);
				};


				// Built from mList1, the same list the row handler indexes, so a row's position
				// maps to its own account.
				SubAccountAdapter subAccAdapter = new SubAccountAdapter (mList1);
				subAccAdapter.buttonListener = buttonListener;
				lvSaving.Adapter = subAccAdapter;

				// Toggles the card. Visibility changes only when the animation ends, so after the
				// first branch starts a collapse the second branch still sees Visible, and each
				// click runs exactly one branch.
				noItemsLayout2.Click += (sender, e) => {
					if (deserialized.obSavingsAccountDetails.Count != 0) {
						if (cardviewlinear2.Visibility.Equals(ViewStates.Visible)){
							img_5B.StartAnimation (AnimationUtils.LoadAnimation (this, Resource.Animation.rotate));
							img_5B.SetImageResource (Resource.Mipmap.triangle_down_1);
							animateinverted (cardviewlinear2);

						}

						if (cardviewlinear2.Visibility.Equals(ViewStates.Gone)){
							img_5B.SetImageResource (Resource.Mipmap.triangle);
							img_5B.StartAnimation (AnimationUtils.LoadAnimation (this, Resource.Animation.rotate_inverted));
							animate (cardviewlinear2);
						}
					}
				};

			} else {
				noItemsLayout2.Visibility = ViewStates.Visible;
			}


			// Mirrors the savings section but routes row clicks through the named method
			// lvCurrent_ItemClick. Removing it before adding keeps a single subscription across
			// rebuilds, because a method-group delegate equals the one added earlier.
			if (deserialized.obCurrentAccountDetails != null && deserialized.obCurrentAccountDetails.Count > 0) {
				noItemsLayout1.Visibility = ViewStates.Gone;
				cardviewlinear1.Visibility = ViewStates.Visible;
				ListView lvCurrent = FindViewById<ListView>(Resource.Id.lvcurrent);
				mList2 = new List<AccountSavingDto>();

				lvCurrent.ItemClick -= lvCurrent_ItemClick;

				lvCurrent.ItemClick += lvCurrent_ItemClick;

				foreach(OBAccountSummaryData objAccountDetail in deserialized.obCurrentAccountDetails)
				{
					AccountSavingDto accountSaving = new AccountSavingDto
					{	
						transferid = objAccountDetail.accountNumber,
						accountnumber = objAccountDetail.accountNumber,
						accountName = objAccountDetail.accountName,
						accountType = objAccountDetail.accountType,
						availablebalancecurrency = objAccountDetail.availableBalanceCCY,
						availablebalance = objAccountDetail.availableBalance,
						localequivalentbalance = objAccountDetail.localEquivalentBalance.amount,
						localequivalentcurrency = objAccountDetail.localEquivalentBalance.currency
					};
					mList2.Add(accountSaving);

				}


				AccountSavingsAdapter.ButtonClickListener buttonListener =
					new AccountSavingsAdapter.ButtonClickListener();
				buttonListener.onDetailClick += (sender, e) =>
				{
					String accSelectedSaving = ((AccountSavingsAdapter.AccountButtonClickArgs)e).name;
					if(((AccountSavingsAdapter.AccountButtonClickArgs)e).accountType.Equals("SAVINGS") ){
						getaccountDetail_Saving(accSelectedSaving);
					} else{
						getaccountDetail_Current(accSelectedSaving);
					}
				};
				buttonListener.onHistoryClick += (sender, e) =>
				{
					String accSelectedSaving = ((AccountSavingsAdapter.AccountButtonClickArgs)e).name;
					String accTypeSaving = ((AccountSavingsAdapter.AccountButtonClickArgs)e).accountType;

					getaccountHistoryFixedLoan(accSelectedSaving,accTypeSaving);
				};


				SubAccountAdapter subAccAdapter = new SubAccountAdapter (mList2);
				subAccAdapter.buttonListener = buttonListener;
				lvCurrent.Adapter = subAccAdapter;

				// Same one-branch-per-click toggle as the savings header, driving card 1 and arrow
				// img_5A.
				noItemsLayout1.Click += (sender, e) => {
					if (deserialized.obCurrentAccountDetails.Count != 0) {
						if (cardviewlinear1.Visibility.Equals(ViewStates.Visible)){
							img_5A.StartAnimation (AnimationUtils.LoadAnimation (this, Resource.Animation.rotate));
							img_5A.SetImageResource (Resource.Mipmap.triangle_down_1);
							animateinverted (cardviewlinear1);

						}

						if (cardviewlinear1.Visibility.Equals(ViewStates.Gone)){
							img_5A.SetImageResource (Resource.Mipmap.triangle);
							img_5A.StartAnimation (AnimationUtils.LoadAnimation (this, Resource.Animation.rotate_inverted));
							animate (cardviewlinear1);
						}
					}
				};

			} else {
				noItemsLayout1.Visibility = ViewStates.Visible;
			}


			// PROC FIXED DEPOSIT

			if (deserialized.obFixedDepositGroupDetails != null && deserialized.obFixedDepositGroupDetails.Count > 0) {
				noItemsLayout3.Visibility = ViewStates.Gone;
				cardviewlinear3.Visibility = ViewStates.Visible;

				ListView lvFDeposit = FindViewById<ListView>(Resource.Id.lvfixeddeposit);
				List<AccountFixedDto> mList3 = new List<AccountFixedDto>();

				lvFDeposit.ItemClick -= fixedRowClick;
				lvFDeposit.ItemClick += fixedRowClick = (sender, e) => {
					AccountFixedDto dto= mList3[e.Position];
					String accSelected = dto.accountnumber;
					String accTypeSaving = dto.accountTypeDescription;

					getGroupDepositDetail(accSelected, accTypeSaving);

				};


				// Each entry must carry groupBalance. Its amount and currency become the displayed
				// group balance.
				foreach(OBAccountSummaryData objAccountDetail in deserialized.obFixedDepositGroupDetails)
				{
					AccountFixedDto accountFixed = new AccountFixedDto
					{	
						accountnumber = objAccountDetail.accountNumber,
						accountName = objAccountDetail.accountName,
						accountTypeDescription = objAccountDetail.accTypeDesc,
						accountCurrency = objAccountDetail.accountCurrency,
						groupbalance = objAccountDetail.groupBalance.amount,
						groupcurrency = objAccountDetail.groupBalance.currency

					};
					mList3.Add(accountFixed);
				}

				AccountSavingsAdapter.ButtonClickListener buttonListener =
					new AccountSavingsAdapter.ButtonClickListener();

				buttonListener.onDetailClick += (sender, e) =>
				{
					String accSelected = ((AccountSavingsAdapter.AccountButtonClickArgs)e).name;
					String accTypeSaving = ((AccountSavingsAdapter.AccountButtonClickArgs)e).accountType;

					getGroupDepositDetail(accSelected, accTypeSaving);
				};

				SubAccountFixedAdapter subAccAdapter = new SubAccountFixedAdapter (mList3);
				subAccAdapter.buttonListener = buttonListener;
				lvFDeposit.Adapter = subAccAdapter;

				if (deserialized.obFixedDepositGroupDetails.Count > 0) {
					// Same toggle as the savings header, driving card 3 and arrow img_5C.
					noItemsLayout3.Click += (sender, e) => {
						if (cardviewlinear3.Visibility.Equals(ViewStates.Visible)){
							img_5C.StartAnimation (AnimationUtils.LoadAnimation (this, Resource.Animation.rotate));
							img_5C.SetImageResource (Resource.Mipmap.triangle_down_1);
							animateinverted (cardviewlinear3);

						}

						if (cardviewlinear3.Visibility.Equals(ViewStates.Gone)){
							img_5C.SetImageResource (Resource.Mipmap.triangle);
							img_5C.StartAnimation (AnimationUtils.LoadAnimation (this, Resource.Animation.rotate_inverted));
							animate (cardviewlinear3);
						}
					};
				}

			} else {
				noItemsLayout3.Visibility = ViewStates.Visible;
			}



			// PROC LOAN
			if (deserialized.obLoanAccountDetails != null && deserialized.obLoanAccountDetails.Count > 0) {
				noItemsLayout4.Visibility = ViewStates.Gone;
				cardviewlinear4.Visibility = ViewStates.Visible;
				ListView lvLoan = FindViewById<ListView>(Resource.Id.lvloan);
				List<AccountLoanDto> mList4 = new List<AccountLoanDto>();

				lvLoan.ItemClick -= loanRowClick;
				lvLoan.ItemClick += loanRowClick = (sender, e) => {
					AccountLoanDto dto= mList4[e.Position];
					String accSelectedLoan = dto.accountnumber;
					getaccountDetail_Loan(accSelectedLoan);
				};


				// Each entry must carry outstandingBalance, which is the only balance copied for
				// loans.
				foreach(OBAccountSummaryData objAccountDetail in deserialized.obLoanAccountDetails)
				{
					AccountLoanDto accountSaving = new AccountLoanDto
					{	
						transferid = objAccountDetail.accountNumber,
						accountnumber = objAccountDetail.accountNumber,
						accountName = objAccountDetail.accountName,
						outstandingcurrency = objAccountDetail.outstandingBalance.currency,
						outstandingbalance = objAccountDetail.outstandingBalance.amount

					};
					mList4.Add(accountSaving);
				}

				AccountSavingsAdapter.ButtonClickListener buttonListener =
					new AccountSavingsAdapter.ButtonClickListener();
				buttonListener.onDetailClick += (sender, e) =>
				{
					String accSelectedLoan = ((AccountSavingsAdapter.AccountButtonClickArgs)e).name;
					getaccountDetail_Loan(accSelectedLoan);
				};
				buttonListener.onHistoryClick += (sender, e) =>
				{
					String accSelectedSaving = ((AccountSavingsAdapter.AccountButtonClickArgs)e).name;
					String accTypeSaving = ((AccountSavingsAdapter.AccountButtonClickArgs)e).accountType;

					getaccountHistory(accSelectedSaving);
				};

				SubAccountLoanAdapter subAccAdapter = new SubAccountLoanAdapter (mList4);
				subAccAdapter.buttonListener = buttonListener;
				lvLoan.Adapter = subAccAdapter;

				if (deserialized.obLoanAccountDetails.Count > 0) {
					// Same toggle as the savings header, driving card 4 and arrow img_5D.
					noItemsLayout4.Click += (sender, e) => {
						if (cardviewlinear4.Visibility.Equals(ViewStates.Visible)){
							img_5D.StartAnimation (AnimationUtils.LoadAnimation (this, Resource.Animation.rotate));
							img_5D.SetImageResource (Resource.Mipmap.triangle_down_1);
							animateinverted (cardviewlinear4);

						}

						if (cardviewlinear4.Visibility.Equals(ViewStates.Gone)){
							img_5D.SetImageResource (Resource.Mipmap.triangle);
							img_5D.StartAnimation (AnimationUtils.LoadAnimation (this, Resource.Animation.rotate_inverted));
							animate (cardviewlinear4);
						}
					};
				}

			} else {
				noItemsLayout4.Visibility = ViewStates.Visible;
			}


			// PROC CREDIT CARD

			if (deserialized.obCreditCardAccountDetails != null && deserialized.obCreditCardAccountDetails.Count > 0) {
				noItemsLayout5.Visibility = ViewStates.Gone;
				cardviewlinear5.Visibility = ViewStates.Visible;

				ListView lvCC = FindViewById<ListView>(Resource.Id.lvcc);

				List<AccountCreditCardDto> mList5 = new List<AccountCreditCardDto>();

				foreach(OBAccountSummaryData objAccountDetail in deserialized.obCreditCardAccountDetails)
				{
					AccountCreditCardDto accountSaving = new AccountCreditCardDto
					{	
						cardNumber = MFormatter.AccountFormat14digit(objAccountDetail.accountNumber),
						accountName = objAccountDetail.accountName,
						cardtype = objAccountDetail.accountType,
						availablebalance = MFormatter.CurrencyFormatLabel(objAccountDetail.outstandingBalance.currency,objAccountDetail.outstandingBalance.amount.ToString())

					};
					mList5.Add(accountSaving);
				}

				// Unlike the other section adapters, this one takes the activity as its first
				// argument.
				SubAccountCreditCardAdapter subAccAdapter = new SubAccountCreditCardAdapter (this, mList5);
				lvCC.Adapter = subAccAdapter;

				if (deserialized.obCreditCardAccountDetails.Count > 0) {
					// Same toggle as the savings header, driving card 5 and arrow img_5E.
					noItemsLayout5.Click += (sender, e) => {
						if (cardviewlinear5.Visibility.Equals(ViewStates.Visible)){
							img_5E.StartAnimation (AnimationUtils.LoadAnimation (this, Resource.Animation.rotate));
							img_5E.SetImageResource (Resource.Mipmap.triangle_down_1);
							animateinverted (cardviewlinear5);

						}

						if (cardviewlinear5.Visibility.Equals(ViewStates.Gone)){
							img_5E.SetImageResource (Resource.Mipmap.triangle);
							img_5E.StartAnimation (AnimationUtils.LoadAnimation (this, Resource.Animation.rotate_inverted));
							animate (cardviewlinear5);
						}
					};
				}
			} else  {
				noItemsLayout5.Visibility = ViewStates.Visible;
			}

		}


		/// <summary>
		/// Reads mList2 when the click happens, not when it is subscribed, so it always indexes the
		/// list from the latest rebuild. Routing by accountType matches the savings rows.
		/// </summary>
		private void lvCurrent_ItemClick(object sender, AdapterView.ItemClickEventArgs e){
			AccountSavingDto dto= mList2[e.Position];
			String accSelectedSaving = dto.accountnumber;
			if(dto.accountType.Equals("SAVINGS") ){
				getaccountDetail_Saving(accSelectedSaving);
			} else{
				getaccountDetail_Current(accSelectedSaving);
			}
		}



		/// <summary>
		/// Measures the card with unspecified size modes so MeasuredHeight is its full content
		/// height, then grows the layout height from 15 to that value. The card becomes Visible
		/// when the animation ends.
		/// </summary>
		private void animate(CardView view) {
			view.Measure(View.MeasureSpec.MakeMeasureSpec(ViewGroup.LayoutParams.MatchParent , 
				MeasureSpecMode.Unspecified),
				View.MeasureSpec.MakeMeasureSpec(ViewGroup.LayoutParams.WrapContent,
					MeasureSpecMode.Unspecified));

			ValueAnimator animator = createHeightAnimator(15, view.MeasuredHeight, view);
			animator.Start();
			// Subscribing after Start still catches the end, since the animation finishes on a
			// later frame.
			animator.AnimationEnd += (s, o) => { view.Visibility = ViewStates.Visible;};
		}


		/// <summary>
		/// Shrinks the card from its current on-screen height down to 15 and sets it Gone at the
		/// end. For example, a 400 px card steps through heights from 400 down to 15 before it
		/// disappears from the layout.
		/// </summary>
		private void animateinverted(CardView view) {


			int initialHeight = view.Height;       
			ValueAnimator animator = createHeightAnimator(initialHeight, 15, view);
			animator.Start();
			animator.AnimationEnd += (s, o) => 
			{view.Visibility = ViewStates.Gone;};
		} 



		/// <summary>
		/// Each frame writes the animated integer into the card's layout height. Reassigning
		/// LayoutParameters makes Android lay the card out again, so the new height shows at once.
		/// </summary>
		private ValueAnimator createHeightAnimator(int start, int end, CardView view) {
			ValueAnimator animator = ValueAnimator.OfInt (start, end);

			animator.Update += (object sender, ValueAnimator.AnimatorUpdateEventArgs e) => {

				int value = (int) animator.AnimatedValue;
				ViewGroup.LayoutParams layoutParams = view.LayoutParameters;
				layoutParams.Height = value;
				view.LayoutParameters = layoutParams;
			};
			return animator;
		}




		/// <summary>
		/// Asks for one account's details by number. The code _REQINFO_SAVING_LIST makes
		/// RequestSuccess open the details screen tagged "SAVINGS".
		/// </summary>
		protected void getaccountDetail_Saving(String accountnumber){

			Corp_RabbitMQ.ServiceHeader headerInfo = new ServiceHeader {
				serviceDest = KeyList.getValue ("_ACCOUNT_SERVICE"),
				qname = "INTERNAL",
				userId = CorporateInfo.userID,
				userName = CorporateInfo.userName,
				accountNumber = accountnumber,
				corporateInfo =CorporateInfo.jsonCorporateInfo,
				accountSummaryForType = "SAVINGS"
			};

			MNetworkRequest<OBAccountSummaryDetail_Resp>(headerInfo, _REQINFO_SAVING_LIST, true);
		}


		/// <summary>
		/// Sends the same fields as getaccountDetail_Saving. Only the code _REQINFO_CURRENT_LIST
		/// differs, and it makes RequestSuccess tag the details screen "CURRENT".
		/// </summary>
		protected void getaccountDetail_Current(String accountnumber){

			Corp_RabbitMQ.ServiceHeader headerInfo = new ServiceHeader {
				serviceDest = KeyList.getValue ("_ACCOUNT_SERVICE"),
				qname = "INTERNAL",
				userId = CorporateInfo.userID,
				userName = CorporateInfo.userName,
				accountNumber = accountnumber,
				corporateInfo =CorporateInfo.jsonCorporateInfo,
				accountSummaryForType = "SAVINGS"
			};

			MNetworkRequest<OBAccountSummaryDetail_Resp>(headerInfo, _REQINFO_CURRENT_LIST, true);
		}


		/// <summary>
		/// Its request code makes RequestSuccess open the loan details screen instead of the shared
		/// account details screen.
		/// </summary>
		protected void getaccountDetail_Loan(String accountnumber){

			Corp_RabbitMQ.ServiceHeader headerInfo = new ServiceHeader {
				serviceDest = KeyList.getValue ("_ACCOUNT_SERVICE"),
				qname = "INTERNAL",
				userId = CorporateInfo.userID,
				userName = CorporateInfo.userName,
				accountNumber = accountnumber,
				corporateInfo =CorporateInfo.jsonCorporateInfo,
				accountSummaryForType = "SAVINGS"
			};

			MNetworkRequest<OBAccountSummaryDetail_Resp>(headerInfo, _REQINFO_LOAN_List, true);
		}

		/// <summary>
		/// Adds the account's type description to the request. RequestSuccess opens the fixed
		/// deposit group screen with the account number read back from this header.
		/// </summary>
		protected void getGroupDepositDetail(String accountnumber, String acctTypeDesc){

			Corp_RabbitMQ.ServiceHeader headerInfo = new ServiceHeader {
				serviceDest = KeyList.getValue ("_ACCOUNT_SERVICE"),
				qname = "INTERNAL",
				userId = CorporateInfo.userID,
				userName = CorporateInfo.userName,
				accountNumber = accountnumber,
				corporateInfo =CorporateInfo.jsonCorporateInfo,
				accountSummaryForType = "SAVINGS",
				accTypeDesc = acctTypeDesc
			};

			MNetworkRequest<OBAccountSummaryDetail_Resp>(headerInfo, _REQINFO_FIXED_LIST, true);
		}


		protected void getaccountHistory(String accountnumber){

			// Stored before sending because RequestSuccess adds it as "aNumber" when the reply
			// arrives. Its reply opens the repayment history screen.
			accountNo = accountnumber;

			Corp_RabbitMQ.ServiceHeader headerInfo = new ServiceHeader {
				serviceDest = KeyList.getValue ("_ACCOUNT_SERVICE"),
				qname = "INTERNAL",
				userId = CorporateInfo.userID,
				userName = CorporateInfo.userName,
				accountNumber = accountnumber,
				corporateInfo =CorporateInfo.jsonCorporateInfo,
				accountSummaryForType = "SAVINGS"
			};
			MNetworkRequest<OBAccountSummaryHistory_Resp>(headerInfo, _REQINFO_HISTORY, true);
		}


		protected void getaccountHistoryFixedLoan(String accountnumber,String acctTypeDesc){

			// Both values are stored before sending, for RequestSuccess to pass on as "aTypes" and
			// "aNumber" to the mini-statement screen.
			accTypeDesc = acctTypeDesc;
			accountNo = accountnumber;

			Corp_RabbitMQ.ServiceHeader headerInfo = new ServiceHeader {
				serviceDest = KeyList.getValue ("_ACCOUNT_SERVICE"),
				qname = "INTERNAL",
				userId = CorporateInfo.userID,
				userName = CorporateInfo.userName,
				accountNumber = accountnumber,
				corporateInfo =CorporateInfo.jsonCorporateInfo,
				accountSummaryForType = "SAVINGS"
			};
			MNetworkRequest<OBAccountSummaryHistory_Resp>(headerInfo, _REQINFO_HIST_FIXED_LOAN, true);
		}


		/// <summary>
		/// Keeps this default until the first getaccountHistoryFixedLoan call, and afterwards holds
		/// the latest type passed to it.
		/// </summary>
		string accTypeDesc = "Savings Account";

		/// <summary>
		/// identifier is the request code passed to MNetworkRequest, and it selects how the
		/// response is used. Only the summary inquiry updates this screen. Every other case opens
		/// another activity with the response serialized under the key that screen reads.
		/// </summary>
		public override void RequestSuccess <T>(T message, Corp_RabbitMQ.ServiceHeader headerInfo, int identifier){

			// The base class handles the reply first, then this override decides what the reply is
			// used for.
			base.RequestSuccess <T>(message, headerInfo, identifier);

			Intent intent= null;
			String accTypeName = "";
			switch (identifier){
			case _REQINFO_COMMON_INQIURY:
				// Serialized with ToString and parsed again into a fresh object. This relies on
				// ToString yielding the JSON form, which the other cases also pass on as the
				// "message" extra.
				String jsonString = (message as OBAccountSummary_Resp).ToString ();
				var deserialized = JsonConvert.DeserializeObject <OBAccountSummary_Resp> (jsonString);



				// updateAccountList touches views, so it is sent to the UI thread in case this
				// callback arrives on another thread.
				RunOnUiThread (() => {
					updateAccountList (deserialized);
				});


				break;
			case _REQINFO_SAVING_LIST:

				// Saving and current details open the same screen, and Tempdata1 tells it which
				// kind it received.
				intent = new Intent(this, Type.GetTypeFromHandle(CurrentAccountsDetailsHandle.GetTypeHandle()));
				accTypeName = "SAVINGS";
				OBAccountSummaryDetail_Resp deserialized2 = message as OBAccountSummaryDetail_Resp;
				deserialized2.Tempdata1 = accTypeName;
				intent.PutExtra ("message", deserialized2.ToString ());
				break;

			case _REQINFO_CURRENT_LIST:

				intent = new Intent(this, Type.GetTypeFromHandle(CurrentAccountsDetailsHandle.GetTypeHandle()));
				accTypeName = "CURRENT";
				OBAccountSummaryDetail_Resp deserialized3 = message as OBAccountSummaryDetail_Resp;
				deserialized3.Tempdata1 = accTypeName;
				intent.PutExtra ("message", deserialized3.ToString ());

				break;

			case _REQINFO_HISTORY:
				// The history screen receives the account number recorded by getaccountHistory,
				// since the reply itself is passed on only as the "message" text.
				intent = new Intent (this, Type.GetTypeFromHandle(LoanRepaymentHistoryHandle.GetTypeHandle()));
				var deserialized4 = message as OBAccountSummaryHistory_Resp;
				intent.PutExtra ("aNumber", accountNo);
				intent.PutExtra ("tTransfer", "SAVINGS");
				intent.PutExtra ("message", deserialized4.ToString ());
				break;


			case _REQINFO_LOAN_List:

				// Loan details open their own screen, serialized under the same "message" key.
				intent = new Intent(this, Type.GetTypeFromHandle(LoanAccountsDetailsActivityHandle.GetTypeHandleOfLoanAccountsDetailsActivity()));
				OBAccountSummaryDetail_Resp deserialized5 = message as OBAccountSummaryDetail_Resp;
				deserialized5.Tempdata1 = accTypeName;
				intent.PutExtra ("message", deserialized5.ToString ());
				break;

			case _REQINFO_FIXED_LIST:
				intent = new Intent(this, Type.GetTypeFromHandle(FixedDepositGroupHandle.GetTypeHandle()));
				OBAccountSummaryDetail_Resp deserialized6 = message as OBAccountSummaryDetail_Resp;
				deserialized6.Tempdata1 = accTypeName;

				// The account number comes from the request header that produced this reply, and
				// the group balance is sent as separate JSON next to the full message.
				intent.PutExtra ("accountNumber", headerInfo.accountNumber);
				intent.PutExtra ("AccountBalance", JsonConvert.SerializeObject (deserialized6.groupBalance));
				intent.PutExtra ("message", deserialized6.ToString ());
				break;

			case _REQINFO_HIST_FIXED_LOAN:
				// Reached from the savings and current history buttons. It passes accountNo and
				// accTypeDesc as recorded by getaccountHistoryFixedLoan.
				intent = new Intent (this, Type.GetTypeFromHandle(CurrentAccountMiniStatementHandle.GetCurrentAccountMiniStatementHandle()));
				var deserialized7 = message as OBAccountSummaryHistory_Resp;
				intent.PutExtra ("aNumber", accountNo);
				intent.PutExtra ("tTransfer", "SAVINGS");
				intent.PutExtra ("aTypes", accTypeDesc);
				intent.PutExtra ("message", deserialized7.ToString ());
				break;

			}
			// The summary case and any unknown code leave intent null, so no screen is started.
			if (intent != null){
				StartActivity (intent);
			}
		}
	}
}
