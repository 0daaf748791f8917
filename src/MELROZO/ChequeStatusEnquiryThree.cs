/*
 * Shows the result of a cheque status enquiry. It reads the serialized response and the account
 * number from the starting intent, then prints the account and the first-to-last cheque range.
 * Each cheque becomes a number and status row for a ChequeStatusInquiryAdapter, and a button
 * returns to the cheque services screen.
 */
using System.Collections.Generic;
using Java.Lang;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Views;
using Android.Widget;
using Corp_RabbitMQ;
using Newtonsoft.Json;

namespace MELROZO
{
	[Activity(Label = "", Theme = "@style/MyMaterialTheme")]
	public class ChequeStatusEnquiryThree : BaseActivity
	{
		public ChequeStatusEnquiryThree() { }

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			// The screen layout is inflated into the base activity's content frame, and the cheque
			// item in the navigation drawer is marked as current.
			this.LayoutInflater.Inflate (Resource.Layout.ChequeStatusEnquiryThree, FindViewById<LinearLayout> (Resource.Id.content_frame));
			var menuItem = FindViewById<NavigationView>(Resource.Id.nav_view).Menu.FindItem(Resource.Id.nav_Cheque).SetChecked(true);

			FindViewById<TextView>(Resource.Id.ChequeRequest).Text =RabbitMQKeys.OBSucess;
			FindViewById<TextView>(Resource.Id.ChequeRequest).Visibility = Android.Views.ViewStates.Visible;

			OBChequeInqDetailList_Resp owChequeInDetailList_Resp = JsonConvert.DeserializeObject<OBChequeInqDetailList_Resp>(Intent.GetStringExtra (GetString(Resource.String.MBOBJ)));
			FindViewById<TextView>(Resource.Id.CheckStatus_Enquiry_accountnmb).Text = MFormatter.AccountFormat14digit (Intent.GetStringExtra ("Ob_AccNumber"));
			// The range takes the first and last entries, so the list must hold at least one
			// cheque. With cheques 100001 to 100025 the text reads "100001 to 100025".
			FindViewById<TextView>(Resource.Id.CheckStatus_Enquiry_checkBooknmb).Text = string.Format("{0} to {1}", owChequeInDetailList_Resp.chequeDetList [0].chequeNumber, owChequeInDetailList_Resp.chequeDetList [owChequeInDetailList_Resp.chequeDetList.Count - 1].chequeNumber);
			List<CheStatusInquiryDto> objchequeStatusInquiry = new List<CheStatusInquiryDto>();
			foreach (ChequeDetailListData chequeData in owChequeInDetailList_Resp.chequeDetList)
			{
				// A cheque with no status shows "-" instead of an empty cell.
				objchequeStatusInquiry.Add(new CheStatusInquiryDto { title1 = "Cheque Number", title2 = "Status", lowchecknumber = chequeData.chequeNumber, highchecknumber = chequeData.chequeStatus??"-" });
			}

			FindViewById<ListView>(Resource.Id.che_status_list).Adapter = new ChequeStatusInquiryAdapter(this, objchequeStatusInquiry, true);

			FindViewById<Button>(Resource.Id.SubmitChequeConfirmation).Click += (sender, e) =>
			{
				// Leaves this screen by clearing history back to cheque services.
				DeleteHistoryStack(typeof(ChequeServicesActivity));
			};
		}
	}
}
