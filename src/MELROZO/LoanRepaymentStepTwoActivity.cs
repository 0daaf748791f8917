/*
 * Runs the second step of a loan repayment: it shows the details carried over from the first step,
 * takes a six-character OTP and sends the confirm request. Which path runs depends on
 * CorporateInfo.ServiceEnabled. When it is set, the step-one validate response supplies the
 * processing fee, and the proceed click sends a ServiceHeader carrying the OTP. RequestSuccess
 * then opens LoanRepaymentAcknowledgementActivity with the confirm response and that fee.
 * Otherwise the fields get fixed resource strings, and proceed opens the acknowledgement screen
 * with no request and no extras.
 */
using System;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.Content;
using Android.Views;
using Android.Widget;

using Newtonsoft.Json;

using Corp_RabbitMQ;

namespace MELROZO
{
	[Activity(Label = "",Theme="@style/MyMaterialTheme")]
	public class LoanRepaymentStepTwoActivity : BaseActivity
	{
		OBLoanRepaymentConfirm_Resp respMessage;

		/// <summary>
		/// Validate response from step one, set only when ServiceEnabled. RequestSuccess reads its
		/// processing fee, so it must be set before a confirm is sent.
		/// </summary>
		OBLoanRepaymentValidate_Resp loanResponse;

		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);

			// Keeps the keyboard hidden on entry and pans the window rather than resizing it when
			// the keyboard shows.
			Window.SetSoftInputMode (SoftInput.StateHidden | SoftInput.AdjustPan);

			LinearLayout mainLinearLayout = FindViewById<LinearLayout>(Resource.Id.mainLinearLayout);

			View contentView = LayoutInflater.Inflate(Resource.Layout.OTPLayout, mainLinearLayout, true );

			var nav =  FindViewById<Android.Support.Design.Widget.NavigationView>( Resource.Id.navigation_view );

			nav.Menu.FindItem( Resource.Id.main_menu ).SetChecked( true );

			FindViewById<TextView> (Resource.Id.descriptionText).Text = GetString(Resource.String.msg_otp);

			FindViewById<TextView> (Resource.Id.descriptionLast).Text = GetString(Resource.String.description_otp);

			if (CorporateInfo.ServiceEnabled) {
				var strDebitAccount = Intent.GetStringExtra("debitAccount");
				var strCreditAccount = Intent.GetStringExtra("creditAccount");
				var strTransactionDate = Intent.GetStringExtra("transactionDate");
				var strRepaymentAmt = Intent.GetStringExtra("transferAmount");
				var receivedObject = Intent.GetStringExtra("loanRepaymentStepTwoDataGSON");

				loanResponse = JsonConvert.DeserializeObject<OBLoanRepaymentValidate_Resp>(receivedObject);

				// Step one's extras: the debiting and loan accounts, the amount as typed and the
				// date.
				FindViewById<TextView> (Resource.Id.sourceAccountText).Text = strDebitAccount;

				FindViewById<TextView> (Resource.Id.loanAccountText).Text = strCreditAccount;

				// The amount text as typed in step one, run through the transfer-footer format
				// string.
				FindViewById<TextView> (Resource.Id.debitText).Text = fragmentUtil.CorporateSetDataFormatTransFooter(GetString(Resource.String.regex_transfer_footer), strRepaymentAmt);

				FindViewById<TextView> (Resource.Id.expectedDate).Text = strTransactionDate;

				FindViewById<TextView> (Resource.Id.chargesText).Text = loanResponse.chargesMap.BIB_LN_PROCESSING_FEE_CHARGES;

				Button proceedButton = FindViewById<Button> (Resource.Id.proceedButton);
				// The button is only greyed, not disabled, so clicks still reach the handler,
				// which checks the OTP itself.
				proceedButton.SetTextColor(new Color(ContextCompat.GetColor(this, Resource.Color.grey_disable)));

				EditText otpText = FindViewById<EditText> (Resource.Id.otpText);

				otpText.RequestFocus ();

				// Colour cue only: a trimmed length of exactly six turns it white, so " 123456 "
				// counts, while "12345" or "1234567" stays grey.
				otpText.TextChanged += delegate(object sender, Android.Text.TextChangedEventArgs e) {
					if (otpText.Text.Trim().Length == 6) {
						proceedButton.SetTextColor(Color.White);
					} else {
						proceedButton.SetTextColor(new Color(ContextCompat.GetColor(this, Resource.Color.grey_disable)));
					}
				};

				proceedButton.Click += delegate {
					// Rejects fewer than six characters, spaces counted; longer text passes and is
					// sent as it is.
					if(otpText.Text.Length < 6){
						RequestOnFailure(new Exception(GetString(Resource.String.OTP_error)));
						return;
					}
					// The OTP travels in deviceToken, and the amount is reformatted by
					// CurrencyHeader. The reply is read as OBLoanRepaymentConfirm_Resp and arrives
					// through RequestSuccess.
					ServiceHeader serviceInfo = new ServiceHeader {
						serviceDest = GetString(Resource.String.SERVICE_LoanRepaymentConfirm),
						qname = GetString(Resource.String.App_Queue),
						userId = CorporateInfo.userID,
						userName = CorporateInfo.userName,
						transferAmount = Corp_RabbitMQ.MFormatter.CurrencyHeader(strRepaymentAmt),
						deviceToken= otpText.Text,
						corporateInfo = CorporateInfo.jsonCorporateInfo
					};

					MNetworkRequest<OBLoanRepaymentConfirm_Resp> (serviceInfo, Resource.Layout.EmptyLayout, false);
				};
			} else {
				// Without the service, the fields show fixed resource strings in place of account,
				// amount and date values, and no request is made.
				FindViewById<TextView> (Resource.Id.sourceAccountText).Text = GetString(Resource.String.clo_referenceNo);

				FindViewById<TextView> (Resource.Id.loanAccountText).Text = GetString(Resource.String.clo_session_id);

				FindViewById<TextView> (Resource.Id.debitText).Text = GetString(Resource.String.dummy_clo_repayment_amount);

				FindViewById<TextView> (Resource.Id.expectedDate).Text = GetString(Resource.String.dummy_clo_account_name_1);

				Button proceedButton = FindViewById<Button> (Resource.Id.proceedButton);

				proceedButton.Click += proceedView;

				// Enabled up front, but every text change re-evaluates it, so after any edit it
				// stays enabled only at exactly six trimmed characters.
				proceedButton.Enabled = true;

				EditText otpText = FindViewById<EditText> (Resource.Id.otpText);

				otpText.RequestFocus ();

				otpText.TextChanged += delegate(object sender, Android.Text.TextChangedEventArgs e) {
					if (otpText.Text.Trim().Length == 6) {
						proceedButton.Enabled = true;
					} else {
						proceedButton.Enabled = false;
					}
				};
			}
		}

		public void RequestOnSuccess(){
			Intent intent = new Intent(this, typeof(LoanRepaymentAcknowledgementActivity));

			Intent extralistDataString = intent.PutExtra (GetString(Resource.String.ListData), respMessage.ToString ());

			StartActivity (intent);
		}

		/// <summary>
		/// Shows the exception's full string form in a dialog titled with the confirmation message;
		/// the short-OTP check ends here.
		/// </summary>
		public void RequestOnFailure(Exception e){
			mAlertDialog (GetString (Resource.String.msg_confirmation), e.ToString (), null, null, true);
		}

		/// <summary>
		/// Called after the confirm request succeeds; the response and the processing fee are
		/// handed on as extras. A refused confirm (its fault already shown by ValidateResponse)
		/// stays here.
		/// </summary>
		public override void RequestSuccess<T>(T message,ServiceHeader headerInfo , int identifier)
		{
			base.RequestSuccess(message,headerInfo,identifier);

			Intent intent = new Intent(this, typeof(LoanRepaymentAcknowledgementActivity));

			intent.PutExtra (GetString(Resource.String.ListData), ((OBLoanRepaymentConfirm_Resp)(object)message).ToString ());
			// The fee comes from the step-one validate response, not from the confirm response.
			intent.PutExtra (GetString(Resource.String.processing_fee_charges), loanResponse.chargesMap.BIB_LN_PROCESSING_FEE_CHARGES);

			StartActivity (intent);
		}

		/// <summary>
		/// Click handler for the service-disabled path: it opens the acknowledgement screen with no
		/// extras.
		/// </summary>
		private void proceedView(object sender, EventArgs e){
			Intent intent = new Intent(this, typeof(LoanRepaymentAcknowledgementActivity));

			StartActivity (intent);
		}
	}
}
