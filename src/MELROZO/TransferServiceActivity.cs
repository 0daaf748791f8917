/*
 * Builds the transfer menu screen and routes its two cards by CorporateInfo.ServiceEnabled. When
 * it is set, each card click sends an OB network request with a TransferServiceIdentifier. The
 * base activity later hands the result back to RequestSuccess, which uses that identifier to pick
 * the next activity and passes it the response as "transferData". When it is not set, the cards
 * open the step-one activities directly with no request and no extra. The CASA card can also be
 * hidden by the transfer permission list.
 */
namespace MELROZO
{
	using System;

	using Android.App;
	using Android.Content.PM;
	using Android.Content;
	using Android.OS;
	using Android.Widget;
	using Android.Views;
	using Android.Graphics;
	using Android.Support.Design.Widget;
	using Android.Support.V7.Widget;

	using Corp_RabbitMQ;


	/// <summary>
	/// Numbers tag each request so RequestSuccess can tell responses apart: favourite_confirm is 0,
	/// then 1, 2 and 3 follow. Only 0 and 2 are handled here.
	/// </summary>
	public enum TransferServiceIdentifier
	{
		favourite_confirm = 0,
		transfer_beneficiary_details,
		transfer_banks_listing,
		transfer_dir_listing,
	}


	[Activity (Label = "TransferServiceActivity", Theme = "@style/MyMaterialTheme", ScreenOrientation = ScreenOrientation.Portrait)]
	public class TransferServiceActivity : BaseActivity
	{
		private OBFundTransfer_Resp instance;
		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			FindViewById<TextView> (Resource.Id.description).Text = GetString (Resource.String.var_colon) + GetString (Resource.String.transfer);
			// The description text is set and then hidden at once, so it never shows on this
			// screen.
			FindViewById <TextView>(Resource.Id.description).Visibility = ViewStates.Gone;
			LinearLayout ln = FindViewById<LinearLayout> (Resource.Id.content_frame);
			var inflatedView = LayoutInflater.Inflate(Resource.Layout.transfer, ln, true);
			// Marks Transfer as the current item in the navigation drawer.
			FindViewById<Android.Support.Design.Widget.NavigationView> (Resource.Id.navigationview).Menu.FindItem (Resource.Id.transfer).SetChecked (true);
			CardView btnTransferCASA = FindViewById<Android.Support.V7.Widget.CardView> (Resource.Id.transferCASA);
			CardView btnTransferLn = FindViewById<Android.Support.V7.Widget.CardView> (Resource.Id.transferLn);
			//sevice check
			if (CorporateInfo.ServiceEnabled) {
				btnTransferCASA.Click += BtnTransferCASA_Click;
				btnTransferLn.Click += BtnTransferLn_Click;
				var permission = Permission.TransferPermission();
				// The permission list is indexed by OBCollectionIndex.Savi. If the list has no
				// entry at that index, the CASA card is hidden rather than risking an out-of-range
				// read. If the entry is false, it is hidden too.
				if (permission.Count > (int)OBCollectionIndex.Savi) {
					if (!permission[(int)OBCollectionIndex.Savi]) {
						btnTransferCASA.Visibility = ViewStates.Gone;
					}
				}
				else 
				{
					btnTransferCASA.Visibility = ViewStates.Gone; 
				}
			} 
			else 
			{
				btnTransferCASA.Click += BtnTransferCASANonSrvChk_Click;
				btnTransferLn.Click += BtnTransferLnNonSrvChk_Click;
			}
		}

		public override void RequestSuccess<T>(T message, ServiceHeader headerInfo, int identifier)
		{
			base.RequestSuccess (message, headerInfo, identifier);
			var temp = message as OBFundTransfer_Resp;
			// A null favourites list does nothing. An empty list shows a dialog. Any other list
			// opens the favourite-account flow with the serialized response.
			if (identifier == (int)TransferServiceIdentifier.favourite_confirm) {
				if (temp.favourite3rdPartyAccounts != null) 
				{
					if (temp.favourite3rdPartyAccounts.Count == 0) {
						DialogUtil.ActionDialog (this, null, GetString(Resource.String.var_noFavouriteFound), GetString(Resource.String.var_proceed), null, null);
					} 
					else {
						var intent = new Intent (this, typeof(FavouriteAccountTransferStepOneActivity1));
						var myIntent = intent.PutExtra("transferData", temp.ToString());
						StartActivity (intent);
					}
				}
			}
			// The banks-listing response is passed on whole to the own-account flow, with no
			// content check.
			if (identifier == (int)TransferServiceIdentifier.transfer_banks_listing) {
				var intent = new Intent (this, typeof(OwnAccountTransferStepOneActivity));
				var myIntent = intent.PutExtra("transferData", temp.ToString());
				StartActivity (intent);
			}
		}

		public override void OnBackPressed ()
		{
			// Back presses are swallowed while IndicatorAppear is true. Otherwise it returns to
			// the dashboard through ClearActivity, and base.OnBackPressed is not called.
			if (!IndicatorAppear) {
				ClearActivity (typeof(DashBoardActivityNew));
				System.GC.Collect ();

			}
		}

		void BtnTransferCASA_Click (object sender, EventArgs e)
		{
			/////////////////request OBPayment header with an instance of ServiceHeader to RequestServiceClass
			ServiceHeader headerInfo = new ServiceHeader () {
				serviceDest = ((int)Service_Name.OB).ToString(),
				qname = OB_Header.OBCorporateTransfer_Fund, 
				userId = CorporateInfo.userID,
				userName = CorporateInfo.userName,
				corporateInfo = CorporateInfo.jsonCorporateInfo
			};
			// The CASA card's Fund request is tagged favourite_confirm, so its reply opens
			// FavouriteAccountTransferStepOneActivity1.
			MNetworkRequest<OBFundTransfer_Resp> (headerInfo, (int)TransferServiceIdentifier.favourite_confirm);
		}

		void BtnTransferLn_Click (object sender, EventArgs e)
		{
			/////////////////request OBPayment header with an instance of ServiceHeader to RequestServiceClass
			ServiceHeader headerInfo = new ServiceHeader () {
				serviceDest = ((int)Service_Name.OB).ToString(), 
				qname = OB_Header.OBCorporateTransfer_IBFT, 
				userId = CorporateInfo.userID,
				userName = CorporateInfo.userName,
				corporateInfo = CorporateInfo.jsonCorporateInfo
			};
			// The Ln card's IBFT request is tagged transfer_banks_listing, so its reply opens
			// OwnAccountTransferStepOneActivity.
			MNetworkRequest<OBFundTransfer_Resp> (headerInfo, (int)TransferServiceIdentifier.transfer_banks_listing);
		}

		void BtnTransferCASANonSrvChk_Click (object sender, EventArgs e)
		{
			// With service checks off, the CASA card opens OwnAccountTransferStepOneActivity
			// without transferData.
			var intent = new Intent (this, typeof(OwnAccountTransferStepOneActivity));
			StartActivity (intent);
		}

		void BtnTransferLnNonSrvChk_Click (object sender, EventArgs e)
		{
			// With service checks off, the Ln card opens FavouriteAccountTransferStepOneActivity1
			// without transferData.
			var intent = new Intent (this, typeof(FavouriteAccountTransferStepOneActivity1));
			StartActivity (intent);
		}


	}

}
