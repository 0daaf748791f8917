/*
 * Shows the outcome of a submitted cheque book request, reusing the OTP layout with its offer
 * image turned into a disabled tick. OnCreate reads two JSON extras from the starting intent, the
 * acknowledgement response and the request data, and keeps them in fields. GenerateResponseDataDto
 * turns both into label and value rows that ViewRenderUtil lays out. The proceed button and the
 * back key both leave through DeleteHistoryStack toward ChequeServicesActivity.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Newtonsoft.Json;

using Corp_RabbitMQ;

namespace MELROZO{
	[Activity(Label = "",Theme="@style/MyMaterialTheme")]
	public class ChequeBookRequestAcknowledgement : BaseActivity
	{
		/// <summary>
		/// Acknowledgement returned for the request; when it is null, only the request rows are
		/// shown, with no status or reference number.
		/// </summary>
		OBChequeReqAck_Resp respMessage;
		ChequeServiceDTO chequeResponse;
		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);

			View contentView = LayoutInflater.Inflate(Resource.Layout.OTPLayout, 
				FindViewById<LinearLayout>(Resource.Id.mainLinearLayout), true );

			var nav = FindViewById<Android.Support.Design.Widget.NavigationView>( Resource.Id.navigation_view );

			nav.Menu.FindItem( Resource.Id.c_services ).SetChecked( true );

			FindViewById<TextView> (Resource.Id.serviceText).Text = GetString(Resource.String.cheque_request_label);

			FindViewById<TextView> (Resource.Id.descriptionText).Text = GetString(Resource.String.cheque_request_description);

			FindViewById<ImageView> (Resource.Id.offerbutton).SetImageResource(Resource.Drawable.tick);
			FindViewById<ImageView>(Resource.Id.offerbutton).Enabled = false;
			FindViewById<TextView> (Resource.Id.offerText).Text = GetString (Resource.String.ServiceConfirmation);

			flag = false;
			var receivedObject = Intent.GetStringExtra("chequeBookreqFirstScreenResp");

			respMessage = JsonConvert.DeserializeObject<OBChequeReqAck_Resp>(receivedObject);

			var additionalData = Intent.GetStringExtra (GetString (Resource.String.rspResponseAdditionData));

			chequeResponse = JsonConvert.DeserializeObject<ChequeServiceDTO> (additionalData);

			var main_linear_layout = FindViewById<LinearLayout> (Resource.Id.main_linear_layout);
			var resultList = FindViewById<ListView> (Resource.Id.resultViewList);

			ViewRenderUtil.SetLinenearLabelText(this, GenerateResponseDataDto(resultList), main_linear_layout);

			// Proceed does exactly what the back key does.
			FindViewById<Button> (Resource.Id.proceedButton).Click += delegate {
				OnBackPressed();
			};
		}

		/// <summary>
		/// Status rows come first, then the request rows built by
		/// ChequeBookRequestStepThreeActivity from chequeResponse. A status equal to the rejected
		/// string is shown in red under the ExceptionApprovalPendingStatus text, with no reference
		/// number. An approved status reads as success, and any other status appears as received;
		/// both are followed by a copyable reference number.
		/// </summary>
		List<LabelText>  GenerateResponseDataDto(ListView resultList){
			List<LabelText> mCorporateData = new List<LabelText> ();

			if (respMessage != null) {
				if(respMessage.status == GetString(Resource.String.rejected)){
					LabelText status = new LabelText ( GetString(Resource.String.serviceStatus), GetString (Resource.String.ExceptionApprovalPendingStatus) );
					status.ValueStyle = new ZENREBEXTextStyle (Color.Red);
					mCorporateData.Add (status);
				} else {
					mCorporateData.Add(new LabelText(GetString(Resource.String.serviceStatus), respMessage.status.Equals(GetString(Resource.String.approved))?GetString(Resource.String.success) : respMessage.status));

					mCorporateData.Add(new LabelText(GetString(Resource.String.referenceNo), respMessage.referenceNo, CopyValue:true));
				}
			}

			mCorporateData.AddRange (ChequeBookRequestStepThreeActivity.GenerateCofirmData (chequeResponse, resultList));

			return mCorporateData;
		}


		/// <summary>
		/// The base back handling is not called.
		/// </summary>
		public override void OnBackPressed()
		{
			DeleteHistoryStack (typeof(ChequeServicesActivity));
		}
	}
}
