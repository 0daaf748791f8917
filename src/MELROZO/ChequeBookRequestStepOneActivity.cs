/*
 * Two Android screens of a cheque book request flow, each driven by JSON passed in its starting
 * Intent. The first screen lists the current accounts from the incoming response in a spinner. It
 * records the chosen account in a form object and sends one of two requests: identifier 0 asks for
 * the branch data, and identifier 1 asks for the account balance. RequestSuccess uses that
 * identifier to decide what to do next. On the branch reply it opens
 * ChequeBookRequestStepTwoActivity. The later confirmation screen copies the server's total debit
 * and charges into the form, shows a summary, submits the final request and then opens the
 * acknowledgement screen, passing the form along each time.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Support.Design.Widget;
using Corp_RabbitMQ;
using Newtonsoft.Json;

namespace MELROZO
{
	[Activity(Label = "",  Theme = "@style/MyMaterialTheme")]
	public class ChequeBookRequestStepOneActivity : BaseActivity
	{
		/// <summary>
		/// Response parsed from the Intent; its currentAccounts order matches the spinner
		/// positions, so a spinner position indexes this list directly.
		/// </summary>
		OBChequeReq_Resp chequeBookreqFirstScreenResp;
		/// <summary>
		/// Form state that the spinner handler fills in; it is serialized into the next screen's
		/// Intent.
		/// </summary>
		ChequeServiceDTO copyFormdata;

		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);

			// Inflates this page into the base layout's main content container (attach is true).
			View contentView = LayoutInflater.Inflate (Resource.Layout.ChequeBookRequestStepOne, FindViewById<LinearLayout> (Resource.Id.mainContentLinearlayout), true);
			var navigationView = FindViewById<NavigationView>(Resource.Id.left_drawer_nav_view);
			// Highlights the cheque request entry in the navigation drawer.
			navigationView.Menu.FindItem(Resource.Id.chequeRequestMenuItem).SetChecked (true);

			FindViewById<TextView> (Resource.Id.step1Title).Text = Utility.getTranslateValue ("ChequeBookTitle");
			FindViewById<TextView> (Resource.Id.pageTip).Text = Utility.getTranslateValue ("ChequeBookChineseHint");

			string dataStr = this.Intent.GetStringExtra ("chequeBookreqFirstScreenResp");
			chequeBookreqFirstScreenResp = JsonConvert.DeserializeObject<OBChequeReq_Resp>(dataStr);
			copyFormdata = new ChequeServiceDTO ();
			List<string> accountsDisplayText = new List<string>();
			// One display string per account, in list order, so spinner index i maps to
			// currentAccounts[i]. Each string is the currency, a translated account label and the
			// formatted number, plus a translated related-name label and the name only when
			// accName is not null.
			foreach (OBCurrentAccount c in chequeBookreqFirstScreenResp.currentAccounts) {
				accountsDisplayText.Add(c.accCurrency + Utility.getTranslateValue("Account_Number") + MFormatter.AccountFormat14digit (c.accNo) +
					(c.accName==null?"":Utility.getTranslateValue("Account_RelatedName") + (c.accName)));
			}
			var adapter = new ArrayAdapter (this, Resource.Layout.simple_spinner_item, accountsDisplayText);
			var fromaccountSp = FindViewById<Spinner> (Resource.Id.fromaccountSp);
			fromaccountSp.Adapter = adapter;
			// Copies the selected account's currency, number and name into copyFormdata; this is
			// the only place on this screen where those form fields are set.
			fromaccountSp.ItemSelected += delegate (object sender, AdapterView.ItemSelectedEventArgs e) {
				copyFormdata.fromAccountCurrency = chequeBookreqFirstScreenResp.currentAccounts [e.Position].accCurrency;
				copyFormdata.fromAccountNumber = chequeBookreqFirstScreenResp.currentAccounts[e.Position].accNo;
				copyFormdata.fromAccountName = chequeBookreqFirstScreenResp.currentAccounts[e.Position].accName;
			};

			FindViewById<Button> (Resource.Id.button).Click += delegate {
				// A negative position means no item is selected, for example when the account list
				// is empty, so the request is skipped instead of indexing with -1.
				if (fromaccountSp.SelectedItemPosition < 0) return;
				ServiceHeader header = new ServiceHeader(){
					serviceDest =  GlobalVar.OB_01_011 , qname = ConstantRaddtsName.NORMAL_OB_REQUESTRADDTSNAME, accountNumber = chequeBookreqFirstScreenResp.currentAccounts[fromaccountSp.SelectedItemPosition].accNo 
				};
				// Identifier 0 makes RequestSuccess open the step two screen.
				MNetworkRequest<OBChequeReqBranch_Resp> (header, 0);
			};
			FindViewById<TextView> (Resource.Id.qrySignleBalance).Click += delegate {
				if (fromaccountSp.SelectedItemPosition < 0) return;
				// Describes the selected account so the balance service can query it.
				OBAccountData accountCdt = new OBAccountData();
				accountCdt.accountNumber = chequeBookreqFirstScreenResp.currentAccounts[fromaccountSp.SelectedItemPosition].accNo;
				accountCdt.accountCurrency = chequeBookreqFirstScreenResp.currentAccounts[fromaccountSp.SelectedItemPosition].accCurrency;
				accountCdt.accountType = chequeBookreqFirstScreenResp.currentAccounts[fromaccountSp.SelectedItemPosition].accType;
				ServiceHeader header = new ServiceHeader(){
					serviceDest =  GlobalVar.OB_01_012 , qname = ConstantRaddtsName.NORMAL_OB_REQUESTRADDTSNAME,
					payload = PayloadUtil.Payload(accountCdt)
				};
				// Identifier 1 makes RequestSuccess show a balance dialog instead of navigating.
				MNetworkRequest<OBAccountBalance> (header, 1);
			};
		}

		public override void RequestSuccess<T>(T message, ServiceHeader headerInfo, int identifier)
		{
			base.RequestSuccess(message, headerInfo, identifier);
			if (identifier == 0) {
				Intent intent = new Intent (this, typeof(ChequeBookRequestStepTwoActivity));
				// The raw reply text is forwarded under the same key this screen read its own data
				// from; the later screen reads that key too.
				Intent intentForRequest = intent.PutExtra ("chequeBookreqFirstScreenResp",message.ToString());
				Intent intentdata = intentForRequest.PutExtra ("formData", ZENREBEXStringUtil.SerializeObject(copyFormdata));
                // The cheque book numbers from the first response are passed on because the next
                // screen does not receive the first response itself.
                Intent intentdata2 = intentdata.PutExtra("chequeBooknNumbers", ZENREBEXStringUtil.SerializeObject(chequeBookreqFirstScreenResp.chequeBookNumbers));
                StartActivity (intentdata2);
			} else if (identifier == 1) {
				// T is generic, so the reply is cast through object to reach the concrete balance
				// type.
				OBAccountBalance balanceResp = (OBAccountBalance)(object)message;
				DialogUtil.ActionDialog (this, Utility.getTranslateValue("QryAccBal"),
					MFormatter.CurrencyFormatLabel(balanceResp.availableBalanceCCY, balanceResp.availableBalance),
					Utility.getTranslateValue("KnowButton"));
			}
		}
	}

	[Activity(Label = "",  Theme = "@style/MyMaterialTheme")]
	public class ChequeBookRequestStepThreeActivity : BaseActivity
	{
		/// <summary>
		/// Confirmation response read from the Intent key chequeBookreqFirstScreenResp.
		/// </summary>
		OBChequeReqConfirm_Resp chequeBookreqSecondeScreenResp;
		ChequeServiceDTO copyFormdata;
		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			View contentView = LayoutInflater.Inflate (Resource.Layout.ChequeBookRequestStepTwo, FindViewById<LinearLayout> (Resource.Id.mainContentLinearlayout), true);

			var navigationView = FindViewById<NavigationView>(Resource.Id.left_drawer_nav_view);
			navigationView.Menu.FindItem(Resource.Id.chequeRequestMenuItem).SetChecked (true);

			FindViewById<TextView> (Resource.Id.step1Title).Text = Utility.getTranslateValue ("ChequeBookTitle");;
			FindViewById<TextView> (Resource.Id.pageTip).Text = Utility.getTranslateValue ("ChequeBook_DoubleConfirm");

			string dataStr = this.Intent.GetStringExtra ("chequeBookreqFirstScreenResp");
			// Reuses the chequeBookreqFirstScreenResp key name, which here carries the
			// confirmation reply from the previous step.
			chequeBookreqSecondeScreenResp = JsonConvert.DeserializeObject<OBChequeReqConfirm_Resp>(dataStr);
			string formDataStr = this.Intent.GetStringExtra ("formData");
			copyFormdata = JsonConvert.DeserializeObject<ChequeServiceDTO>(formDataStr);
			// The server's total debit and charges replace the form values, so the summary, the
			// submission and the acknowledgement all use the same figures.
			copyFormdata.totalDebit = chequeBookreqSecondeScreenResp.totalDebitAmount;
			copyFormdata.chargesList = chequeBookreqSecondeScreenResp.chequeBookChargesList;

			LinearLayout confirmLinearLayout = FindViewById<LinearLayout>(Resource.Id.confirmLinearLayout);
			ListView chargesListView =FindViewById<ListView> (Resource.Id.chargesListView);
			// Besides returning the summary rows, GenerateCofirmData also fills chargesListView
			// when charges exist.
			ViewRenderUtil.SetLinenearLabelText (this, GenerateCofirmData (copyFormdata, chargesListView), confirmLinearLayout);

			FindViewById<Button> (Resource.Id.button).Click += delegate {
                // The final submission sends the chosen account, quantity, branch, total debit and
                // remark.
                ServiceHeader header = new ServiceHeader() {
                    serviceDest = GlobalVar.OB_01_014,
                    qname = ConstantRaddtsName.NORMAL_OB_REQUESTRADDTSNAME,
                    accountCurrency = copyFormdata.fromAccountCurrency,
                    accountNumber = copyFormdata.fromAccountNumber,
                    chequeBookAmount = copyFormdata.chequeBookQuantity,
                    branch = copyFormdata.branchCode,
                    transferAmount = copyFormdata.totalDebit,
                    remark = copyFormdata.remark
                };

                MNetworkRequest<OBChequeReqAck_Resp>(header, 0);
            };
		}

		/// <summary>
		/// Builds five summary rows in a fixed order: account, quantity, branch, total debit and
		/// remark. As a side effect it maps each charge into a row and binds it to the list view;
		/// if chargesList is null, the list view's adapter is left as it was.
		/// </summary>
		public static List<LabelText> GenerateCofirmData (ChequeServiceDTO formData, ListView chargesListView)
		{
			List<LabelText> confirmList = new List<LabelText> ();
			confirmList.Add (new LabelText (Utility.getTranslateValue ("From_Account"),
                ZENREBEXAccountUtil.FormatAccountWithCC(formData.fromAccountCurrency, formData.fromAccountNumber) +
				(formData.fromAccountName == null ? "" : Utility.getTranslateValue("Account_RelatedName") + (formData.fromAccountName))));
			confirmList.Add (new LabelText (Utility.getTranslateValue("ChequeBook_Title"), formData.chequeBookQuantity));
			confirmList.Add (new LabelText (Utility.getTranslateValue("ChequeBookRequestBranch"), formData.branchName));
			// The total debit reads as the account currency, then the translated HKD label, then
			// the amount.
			confirmList.Add (new LabelText (Utility.getTranslateValue ("Total_Debit_Amt"), formData.fromAccountCurrency + Utility.getTranslateValue("HKD") + formData.totalDebit));
			confirmList.Add (new LabelText (Utility.getTranslateValue ("General_Remark"), formData.remark));

			if (formData.chargesList != null) {
				List<ChequeChargesDto> charges = new List<ChequeChargesDto> ();
				foreach (Charges c in formData.chargesList) {
					charges.Add (new ChequeChargesDto(){
						charges = c.chargesName,
						currency = c.chargesCurrency,
						internetbankingfee = c.chargesAmount
					});
				}
				// The list view's Context must be an Activity, or this cast throws.
				chargesListView.Adapter = new ChequeChargesAdapter ((Activity)chargesListView.Context, charges);
			}
			return confirmList;
		}

		/// <summary>
		/// This screen sends only one request, so every success opens the acknowledgement screen
		/// without checking the identifier.
		/// </summary>
		public override void RequestSuccess<T>(T message, Corp_RabbitMQ.ServiceHeader headerInfo, int identifier)
		{
			base.RequestSuccess<T>(message, headerInfo, identifier);
			Intent intent = new Intent (this, typeof(ChequeBookRequestAcknowledgement));
			Intent intentForRequest = intent.PutExtra ("chequeBookreqFirstScreenResp",message.ToString());
			Intent intentdata = intentForRequest.PutExtra ("formData", ZENREBEXStringUtil.SerializeObject(copyFormdata));
			this.StartActivity (intentdata);
		}
	}
}
