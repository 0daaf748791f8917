/*
 * Implements the first step of stopping a cheque. It reads the cheque inquiry response passed as
 * the "jsonData" extra and fills an account spinner and a reason spinner. It switches between
 * single-cheque and range input, checks the entered numbers on Next, and sends a confirmation
 * request through MNetworkRequest. RequestSuccess then starts StopChequeStepTwo, passing the
 * response and the chosen values as extras. The fields carry state between these stages: the
 * spinner handlers and the Next click fill them, and RequestSuccess reads them, so navigation only
 * makes sense after Next has run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using Android;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.Widget;
using Android.Text;
using Android.Views;
using Android.Widget;
using Android.Support.Design.Widget;
using Corp_RabbitMQ;
using Java.Lang;

namespace MELROZO
{
	[Activity (Label = "",Theme="@style/MyMaterialTheme")]	
    public class StopChequeStepOne : BaseActivity
    {
		/// <summary>
		/// Set only by the account spinner's ItemSelected handler, so they stay null until it
		/// fires; RequestSuccess forwards them to the next step.
		/// </summary>
		string fromAccountNumber; 
		string fromAccountType;
		string fromAccountCurrency;

		/// <summary>
		/// Both are set together by the reason spinner's ItemSelected handler.
		/// </summary>
		string reasonCode;
		string reasonName;

		/// <summary>
		/// Captured from the inputs on every Next click whichever mode is active; RequestSuccess
		/// forwards these raw values, while the request itself sends only visible inputs.
		/// </summary>
		string General_Remark;
		string chequeNoFrom;
		string chequeNoTo;
		string chequeNo;

		/// <summary>
		/// A separate view from chequeNoInput (different id); its text is kept digits-only by
		/// EditChequeNo_TextChanged.
		/// </summary>
		EditText EditChequeNo;

        protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			// AdjustPan pans the window to keep the focused field on screen instead of resizing
			// the layout.
			Window.SetSoftInputMode(SoftInput.AdjustPan);
			LinearLayout contentFrameLayout = 
				FindViewById<LinearLayout> (Resource.Id.content_frame);
			// Inflates this step's layout into the base activity's content frame and attaches it
			// there.
			View activityView = LayoutInflater.Inflate (Resource.Layout.StopChequeStepOne, contentFrameLayout, true);

			var navigationView = FindViewById<NavigationView>(Resource.Id.nav_view);
			IMenuItem navChecked = navigationView.Menu.FindItem(Resource.Id.menuCheque);
			navChecked.SetChecked(true);

			FindViewById<TextView> (Resource.Id.promoter_name).Text = "Stop Cheque";
			FindViewById<TextView> (Resource.Id.lbltopBar).Text = StopChequeStrings.titleStopCheque.Localized();
			// Replace makes the deserializer build new collections instead of adding to any a
			// constructor already created.
			var jsonSettings = new Newtonsoft.Json.JsonSerializerSettings(){
				ObjectCreationHandling = Newtonsoft.Json.ObjectCreationHandling.Replace
			};
			var storedValue = Intent.GetStringExtra ("jsonData");
			var chequeInquiryResponse = Newtonsoft.Json.JsonConvert.DeserializeObject<OBChequeInq_Resp>(storedValue, jsonSettings);
			List<string> list = new List <string>();
			List<string> reasonListArray = new List <string>();
			// Labels are added in currentAccounts order, so a spinner position indexes
			// currentAccounts directly; e.g. currency "USD", name "Main" gives "USD <formatted
			// number> Main", and a null name leaves no trailing space.
			foreach (ChequeInqData number in chequeInquiryResponse.currentAccounts)
			{
				string acc;
				if (number.accName == null)
				{
					acc = "";
				}else
				{
					acc = " " + number.accName;
				}
				list.Add(number.accCurrency + " " +  MFormatter.AccountFormat14digit(number.accNo) + acc );
			}

			// Reasons with a null name are skipped, so this list can be shorter than reasonList
			// and positions shift; the reason handler below compensates for that.
			foreach (reasonData reason in chequeInquiryResponse.reasonList)
			{
				if (reason.reasonName == null) {
					Console.WriteLine ("reason from server is null");
				} else {
					if (reason.reasonName != null || reason.reasonName != "" || reason.reasonName != " ") {
						reasonListArray.Add (reason.reasonName);
					}
				}

			}

			Spinner fromSpinner = FindViewById<Spinner>(Resource.Id.sp_stop_cheque_account_number);

			var adapter = new ArrayAdapter (this, Android.Resource.Layout.SimpleSpinnerDropDownItem, list);
			fromSpinner.Adapter = adapter;

			fromSpinner.ItemSelected += (sender, e) => { 
				fromAccountNumber = chequeInquiryResponse.currentAccounts[e.Position].accNo;
				fromAccountCurrency = chequeInquiryResponse.currentAccounts[e.Position].accCurrency;
				fromAccountType = chequeInquiryResponse.currentAccounts[e.Position].accType;
			};

			var reasonSpinner = FindViewById<Android.Widget.Spinner>(Resource.Id.sp_stop_cheque_reasons);
			var reasonadapter = new ArrayAdapter (this, Android.Resource.Layout.SimpleSpinnerDropDownItem, reasonListArray);

			reasonSpinner.Adapter = reasonadapter;

			reasonSpinner.ItemSelected += (sender, e) => {
				reasonName = reasonSpinner.SelectedItem.ToString();
				// The spinner skips reasons whose reasonName is null, so its position indexes the
				// named reasons only.
				reasonCode = chequeInquiryResponse.reasonList.Where(r => r.reasonName != null).ElementAt(e.Position).reasonCode;
			};

			var chequeNoInput = FindViewById<EditText>(Resource.Id.edit_stop_cheque_single);
			var rangeStartInput = FindViewById<EditText>(Resource.Id.edit_stop_cheque_range_from);
			var rangeEndInput = FindViewById<EditText>(Resource.Id.edit_stop_cheque_range_to);

			var chequeNoLabel = FindViewById<TextView>(Resource.Id.text_stop_cheque_single);
			var rangeStartLabel = FindViewById<TextView>(Resource.Id.text_stop_cheque_range_from);
			var rangeEndLabel = FindViewById<TextView>(Resource.Id.text_stop_cheque_range_to);

			var rangeRadio = FindViewById<RadioButton>(Resource.Id.radio_range_cheque);
			var singleRadio = FindViewById<RadioButton>(Resource.Id.radio_single_cheque);

			// Applies the single-cheque layout at start if that radio is checked; otherwise the
			// layout file's own visibilities stand.
			if (singleRadio.Checked == true) {
				rangeStartInput.Visibility = Android.Views.ViewStates.Gone;
				rangeStartLabel.Visibility = Android.Views.ViewStates.Gone;
				rangeEndInput.Visibility = Android.Views.ViewStates.Gone;
				rangeEndLabel.Visibility = Android.Views.ViewStates.Gone;
				chequeNoInput.Visibility = Android.Views.ViewStates.Visible;
				chequeNoLabel.Visibility = Android.Views.ViewStates.Visible;
			}

			// Single mode shows only the one cheque-number field and hides both range fields with
			// their labels.
			singleRadio.Click += delegate {
				rangeStartInput.Visibility = Android.Views.ViewStates.Gone;
				rangeStartLabel.Visibility = Android.Views.ViewStates.Gone;
				rangeEndInput.Visibility = Android.Views.ViewStates.Gone;
				rangeEndLabel.Visibility = Android.Views.ViewStates.Gone;
				chequeNoInput.Visibility = Android.Views.ViewStates.Visible;
				chequeNoLabel.Visibility = Android.Views.ViewStates.Visible;
			};

			// Range mode is the mirror image: both range fields show and the single field hides.
			rangeRadio.Click += delegate {
				rangeStartInput.Visibility = Android.Views.ViewStates.Visible;
				rangeStartLabel.Visibility = Android.Views.ViewStates.Visible;
				rangeEndInput.Visibility = Android.Views.ViewStates.Visible;
				rangeEndLabel.Visibility = Android.Views.ViewStates.Visible;
				chequeNoInput.Visibility = Android.Views.ViewStates.Gone;
				chequeNoLabel.Visibility = Android.Views.ViewStates.Gone;

			};

			Button btnNext = FindViewById<Button>(Resource.Id.btn_stop_cheque_next);
			EditChequeNo = FindViewById<EditText>(Resource.Id.edit_stop_cheque_number);
			// Subscribed here so the handler can unsubscribe and resubscribe itself while it
			// rewrites the text.
			EditChequeNo.TextChanged += EditChequeNo_TextChanged;

			// Checks run in order (range start empty, range end empty, end below start, single
			// empty); the first failure shows a dialog and returns without sending, e.g. from 120
			// to 100 fails because 100 < 120 and the message shows 120.
			btnNext.Click += delegate
			{
				General_Remark = FindViewById<EditText>(Resource.Id.edit_stop_cheque_general_remark).Text;
				chequeNo = chequeNoInput.Text;
				chequeNoFrom = rangeStartInput.Text;
				chequeNoTo = rangeEndInput.Text;

				if (rangeRadio.Checked)
				{
					if (rangeStartInput.Text.Trim().Equals(""))
					{
						DialogUtil.ActionDialog (this, null, StopChequeStrings.labelErrorMessageNoFromChequeNumber.Localized (), UnifiedStrings.titleAlertErrorContinue.Localized (),null,null);
						return;
					}
				}

				if (rangeRadio.Checked)
				{
					if (rangeEndInput.Text.Trim().Equals(""))
					{
						DialogUtil.ActionDialog (this, null, StopChequeStrings.LabelErrorMessageNoToChequeNumber.Localized (), UnifiedStrings.titleAlertErrorContinue.Localized (),null,null);
						return;
					}
				}

				if (rangeRadio.Checked)
				{
					if (int.Parse (rangeEndInput.Text) < int.Parse (rangeStartInput.Text) )
					{
						DialogUtil.ActionDialog (this, null, StopChequeStrings.labelErrorMessageChequeNumberLessThan.Localized (int.Parse (rangeStartInput.Text)), UnifiedStrings.titleAlertErrorContinue.Localized (),null,null);
						return;
					}
				}

				if (singleRadio.Checked)
				{
					if (chequeNoInput.Text.Trim().Equals(""))
					{
						DialogUtil.ActionDialog (this, null, StopChequeStrings.labelErrorMessageNoChequeNumber.Localized (), UnifiedStrings.titleAlertErrorContinue.Localized (),null,null);
						return;
					}
				}

				// Hidden inputs are sent as empty strings, so text left in the inactive mode's
				// fields never reaches the request.
				ServiceHeader serviceData = new ServiceHeader()
				{
					serviceDest = "CK025000", //Confirm Service Name
					qname = "SCHEK2-try1",
					userId = CorporateInfo.userID,
					userName = CorporateInfo.userName,
					corporateInfo = CorporateInfo.jsonCorporateInfo,
					accountNumber = fromAccountNumber,
					accountCurrency = fromAccountCurrency,
					remark = General_Remark,
					rangeChequeNumberStart = rangeStartInput.Visibility == ViewStates.Visible ? rangeStartInput.Text : "",
					rangeChequeNumberEnd = rangeEndInput.Visibility == ViewStates.Visible ? rangeEndInput.Text : "",
					chequeNo = chequeNoInput.Visibility == ViewStates.Visible ? chequeNoInput.Text : ""
				};

				// RequestSuccess casts the message to OBChequeReqConfirm_Resp, the type given
				// here.
				MNetworkRequest<OBChequeReqConfirm_Resp>(serviceData, 1100, true);
			};
        }

		/// <summary>
		/// Navigates after the base handling without checking the identifier, carrying the
		/// selections stored during OnCreate and the Next click.
		/// </summary>
		public override void RequestSuccess<T>(T message, ServiceHeader headerInfo, int identifier)
		{
			base.RequestSuccess<T>(message, headerInfo, identifier);

			Intent activity2 = new Intent(this, typeof(StopChequeStepTwo));
			// The cast through object is needed to turn the generic T into the response type; the
			// response goes on as its ToString text.
			var intent = activity2.PutExtra ("stopChecqueDTO", ((OBChequeReqConfirm_Resp)(object)message).ToString());
			var intent2 = activity2.PutExtra ("FromAccount", fromAccountNumber);
			var intent3 = activity2.PutExtra ("FromType", fromAccountType);
			var intent4 = activity2.PutExtra ("FromCurrency", fromAccountCurrency);
			var intent5 = activity2.PutExtra ("StopReason", reasonCode);
			var intent6 = activity2.PutExtra ("reasonName", reasonName);
			var intent7 = activity2.PutExtra ("rangeChequeNumberStart", chequeNoFrom);
			var intent8 = activity2.PutExtra ("rangeChequeNumberEnd", chequeNoTo);
			var intent9 = activity2.PutExtra ("ChequeNo", chequeNo);
            // The general remark is passed under the key "transferRemark", which the next step reads.
            var intent10 = activity2.PutExtra("transferRemark", General_Remark);

			StartActivity (activity2);
		}

		/// <summary>
		/// Strips every non-digit character, e.g. "12-3a4" becomes "1234" with the caret moved to
		/// the end at 4; an empty text is left as is.
		/// </summary>
		void EditChequeNo_TextChanged (object sender, TextChangedEventArgs e)
		{	
			string text = EditChequeNo.Text;
			string textNew = "";
			if (text != textNew) {
				// Unsubscribing before setting Text keeps this handler from firing again on its
				// own change; it is resubscribed right after.
				EditChequeNo.TextChanged -= EditChequeNo_TextChanged;
				string remove = System.Text.RegularExpressions.Regex.Replace(@text, @"[^0-9]+", "");
				textNew = remove;
				EditChequeNo.Text = remove;
				EditChequeNo.TextChanged += EditChequeNo_TextChanged;
				EditChequeNo.SetSelection(textNew.Length);
			}
		}
    }
}
