/*
 * Shows the final result screen of a bill payment or transfer, as an abstract activity whose
 * subclasses supply only the header title. OnCreate calls setContents, which sets up the header
 * and navigation and then calls InitiateBaseView. InitiateBaseView reads JSON and label/value
 * extras from the starting Intent and renders them as label rows into BaseLinearView. A non-empty
 * bill detail extra selects the favourite-payment validation layout; otherwise the confirmation
 * extra is read as an EPG confirm response. Both the Back button and the system back key lead to
 * PaymentServicesActivity.
 */
using System;
using System.Collections.Generic;
using Corp_RabbitMQ;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Newtonsoft.Json;
using Android.Support.Design.Widget;



namespace MELROZO
{
	[Activity (Label = "",Theme = "@style/MyMaterialTheme")]			
	public  abstract class PaymentTransferStepThree :BaseActivity
	{
		protected ScrollView LinearScroller;
		protected LinearLayout BaseLinearView;
		/// <summary>
		/// Called once per creation, from setContents, after the header layout has been inflated.
		/// </summary>
		protected abstract string getHeaderText ();

		protected override void OnCreate (Android.OS.Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			// AdjustPan pans the window to keep a focused field visible instead of resizing the
			// layout.
			Window.SetSoftInputMode(SoftInput.AdjustPan);
			setContents ();
		}

		void setContents ()
		{
			var baseLinearLayout=FindViewById<LinearLayout> (Resource.Id.baseLinearLayout);
			// The header is attached to baseLinearLayout (attachToRoot true), so the header ids
			// below can be found with the activity's own FindViewById.
			var headerView = LayoutInflater.Inflate (Resource.Layout.Headers_DualButton_SwipeRefreshLayout, baseLinearLayout, true);
			var nav = base.FindViewById<Android.Support.Design.Widget.NavigationView> (Resource.Id.nav_View);
			var nItem = nav.Menu.FindItem (Resource.Id.nav_transfer);
			nItem.SetChecked(true);

			FindViewById<TextView>(Resource.Id.headerTitleText).Text = getHeaderText ();
			FindViewById<TextView>(Resource.Id.headerTitleLeftIndicatorText).Text = StringSource.paymentTransferOBPS;

			TextView rejectButton=FindViewById<TextView>(Resource.Id.rejectButton);
			rejectButton.Text = StringSource.addFav;
			// The add-to-favourites text and icon stay visible but cannot be used on this screen.
			rejectButton.Enabled = false;

			ImageView favImageButton=FindViewById<ImageView>(Resource.Id.fav_imageButton);
			favImageButton.SetImageResource (Resource.Drawable.faves_details_icon);
			favImageButton.Enabled = false;

			InitiateBaseView ();
		}
			
		void InitiateBaseView ()
		{
			BaseLinearView = FindViewById<LinearLayout> (Resource.Id.baseLinearView);
			LinearScroller = FindViewById<ScrollView> (Resource.Id.linearScroller);

			string billDetailObj=Intent.GetStringExtra (StringSource.billDetailObj);
			string billConfirmObj=Intent.GetStringExtra (StringSource.billConfirmObj);
			string[] arrValue=new string[]{
				Intent.GetStringExtra (StringSource.billValue0),
				Intent.GetStringExtra (StringSource.billValue1),
				Intent.GetStringExtra (StringSource.billValue2),
				Intent.GetStringExtra (StringSource.billValue3),
				Intent.GetStringExtra (StringSource.billValue4),
			};
			// Missing extras become empty strings, so both arrays always hold five non-null
			// entries when passed on for row generation.
			for (int i = 0; i < 5; i++) {
				if(arrValue[i]==null){
					arrValue [i] = "";

				}

			}

			string[] arrLbl=new string[]{
				Intent.GetStringExtra (StringSource.billLabel0),
				Intent.GetStringExtra (StringSource.billLabel1),
				Intent.GetStringExtra (StringSource.billLabel2),
				Intent.GetStringExtra (StringSource.billLabel3),
				Intent.GetStringExtra (StringSource.billLabel4),
			};
			for (int i = 0; i < 5; i++) {
				if(arrLbl[i]==null){
					arrLbl [i] = "";

				}

			}
			// A non-empty bill detail extra means the confirmation extra holds a favourite-payment
			// validation response; otherwise it is read as an EPG confirmation response.
			if (!string.IsNullOrEmpty (billDetailObj)) {
				ServiceHeader serviceHeader = JsonConvert.DeserializeObject<ServiceHeader> (billDetailObj);
				OBFavBillPaymentValidate_Resp resp = JsonConvert.DeserializeObject<OBFavBillPaymentValidate_Resp> (billConfirmObj);
				if (resp.obFavBillPaymentDetail != null) {
					ViewRenderUtil.SetLinenearLabelText (this, constructConfirmViewForDetail (serviceHeader,resp,arrLbl,arrValue), BaseLinearView);
				
				}

				// The charges list is filled only when there is at least one charge; a null or
				// empty list hides the whole charges section.
				if (resp.obChargesList != null && resp.obChargesList.Count>0) {
					
					PaymentTransferStepTwo.initCharge (FindViewById<ListView> (Resource.Id.chargesListview),resp.obChargesList);
				}
				else {
					FindViewById (Resource.Id.chargesLinearlayout).Visibility = ViewStates.Gone;
				}

			} 
			else {
				OBBillPaymentEPGConfirm_Resp resp = JsonConvert.DeserializeObject<OBBillPaymentEPGConfirm_Resp> (billConfirmObj);
				ViewRenderUtil.SetLinenearLabelText (this, constructCompleteView(null,resp), BaseLinearView);
				// The EPG path never shows charges.
				FindViewById (Resource.Id.chargesLinearlayout).Visibility = ViewStates.Gone;
			}










			var updateButton=FindViewById<Button> (Resource.Id.updateButton);
			updateButton.Text = StringSource.back;
			// Unlike OnBackPressed, this opens the services screen without finishing the current
			// activity.
			updateButton.Click += backButton_Click;



		}

		List<LabelText> constructConfirmViewForDetail (ServiceHeader serviceHeader, OBFavBillPaymentValidate_Resp resp,string[] arrLbl,string[] arrValue)
		{
			List<LabelText> lt = new List<LabelText> ();
			if (resp.obFavBillPaymentDetail != null) {
				string statusText = "";
				// A status code equal to valid's adds a status row and a reference number row; one
				// equal to invalid's adds a red status row and the header's status message; any
				// other code adds no status rows.
				if (resp.obTransactionDetail.statusCode == valid.transaction.statusCode) {
					statusText = valid.statusText;

					lt.Add (new LabelText (StringSource.status, statusText));
					lt.Add (new LabelText (StringSource.refNo, resp.obTransactionDetail.referenceNumber, true));
				} else if (resp.obTransactionDetail.statusCode == invalid.transaction.statusCode) {
					statusText = invalid.statusText;
					LabelText labelTextr = new LabelText (StringSource.status, statusText);
					labelTextr.ValueStyle = new ZENREBEXTextStyle (Color.Red);
					lt.Add (labelTextr);
					lt.Add (new LabelText (StringSource.message, resp.obHeader.statusMessage, true));
				}
			}
			// Detail rows from the step-two builder are appended after any status rows, with the
			// five labels and values in order.
			lt.AddRange (PaymentTransferStepTwo.GenerateConfirmData (serviceHeader, resp.obFavBillPaymentDetail, arrLbl, arrValue, null));
			return lt;
		}

		List<LabelText> constructCompleteView (ServiceHeader serviceHeader, OBBillPaymentEPGConfirm_Resp resp)
		{
			List<LabelText> lt = new List<LabelText> ();
			if (resp.obBillPaymentRequestDetail != null) {
				// The remark is shown plainly when it contains the success text, ignoring case,
				// and in red otherwise. A null remarks value is treated as empty text.
				if ((resp.obBillPaymentRequestDetail.remarks ?? "").ToLower ().IndexOf (StringSource.success, StringComparison.OrdinalIgnoreCase) > -1) {
					lt.Add (new LabelText (StringSource.remarks, resp.obBillPaymentRequestDetail.remarks, true));
				} else {
					LabelText labelT = new LabelText (StringSource.remarks, resp.obBillPaymentRequestDetail.remarks);
					labelT.ValueStyle=new ZENREBEXTextStyle (Color.Red);
					lt.Add (labelT);
				}
			} 
			// The EPG rows follow the remarks row; InitiateBaseView passes a null service header
			// here.
			lt.AddRange (PaymentTransferStepTwo.GenerateEPGConfirmData (serviceHeader, resp));
			return lt;
		}
			
		public override void OnBackPressed ()
		{
			// While IndicatorAppear is true the back key does nothing, since the base handler is
			// not called.
			if (!IndicatorAppear) {
				StartActivity(typeof(PaymentServicesActivity));
				Finish ();
				System.GC.Collect ();

			}
		}
		private void backButton_Click(object sender, System.EventArgs e){
			StartActivity(typeof(PaymentServicesActivity));
		}
	}
}
