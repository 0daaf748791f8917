/*
 * Shows the terms and conditions from a login reply and, once the user ticks the box and agrees,
 * reports acceptance and finishes sign-in. The reply arrives as JSON in the loginResponse extra.
 * Agreeing sends an UPDATETNC request built from CorporateInfo. Its reply comes through
 * RequestSuccess, which fills CorporateInfo, stores the token, login time and permissions, then
 * opens DashBoardActivityNew. Cancel and Back both return to LoginActivity.
 */
using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Support.V7.App;
using Corp_RabbitMQ;
using Android.Runtime;
using Java.Util;
using Android.Support.V7.Widget;
using Android.Support.V4.Widget;
using Newtonsoft.Json;
using Android.Graphics;
using Android.Net;
using Android.Support.V4.App;
using Java.Lang;
using Android.Text;
using CastHelpers;

namespace MELROZO
{
	[Activity (Label = "", Theme="@style/MyMaterialTheme", ScreenOrientation=ScreenOrientation.Portrait)]			
	public class TermsAndConActivity : BaseActivity
	{
		DrawerLayout mDrawerLayout;
		OBLogin_Resp resp;

		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			var activityContent = FindViewById<LinearLayout> (Resource.Id.activityContent);
			LayoutInflater.Inflate (Resource.Layout.TermsAndConditions, activityContent);

			mDrawerLayout = FindViewById<DrawerLayout> (Resource.Id.drawerLayout);
			mDrawerLayout.SetDrawerLockMode (DrawerLayout.LockModeLockedClosed);
			FindViewById<TextView> (Resource.Id.textTitle).Text = "SUPERVISOR DASHBOARD";

			FindViewById<LinearLayout> (Resource.Id.drawerLeftContent).Visibility = ViewStates.Gone;
			

			var response = Intent.Extras.GetString ("loginResponse");
			resp = JsonConvert.DeserializeObject<OBLogin_Resp> (response);

			// Only an explicit true skips filling in the text, so any other value shows the terms.
			if (resp.tncAccepted != true) {
				FindViewById<TextView> (Resource.Id.tncText).TextFormatted = Android.Text.Html.FromHtml(resp.obTermsAndConditionsDetail.description);
			}

			var agreeButton = FindViewById<Button> (Resource.Id.agreeBtn);
			// The agree button starts in the pale colour. The checkbox handler below switches it
			// between white and enabled, and pale and disabled. Its enabled state before the first
			// tick comes from the layout.
			agreeButton.SetTextColor(Android.Graphics.Color.Rgb(160, 221, 255));
			var acceptTermsCheckBox = FindViewById<CheckBox> (Resource.Id.remberMeCheckBox);
			acceptTermsCheckBox.CheckedChange += delegate {
				if (acceptTermsCheckBox.Checked)
				{
					agreeButton.SetTextColor(Android.Graphics.Color.Rgb(255, 255, 255));
					agreeButton.Enabled = true;
				}
				else
				{
					agreeButton.SetTextColor(Android.Graphics.Color.Rgb(160, 221, 255));
					agreeButton.Enabled = false;
				}
			};
			var cancelButton = FindViewById<Button> (Resource.Id.cancelBtn);

			cancelButton.Click += delegate {
				moveToLoginPage();
			};

			agreeButton.Click += delegate {
				// Checking the box again on click means a tap made while the box is unticked sends
				// nothing.
				if(acceptTermsCheckBox.Checked)
				{
					ServiceHeader header = new ServiceHeader()
					{
						serviceDest = "UPDATETNC",
						companyCode = CorporateInfo.companyName,
						userName = CorporateInfo.userName,
						userId = CorporateInfo.userID,
						qname = "OB",
						tncUpdate = "TNC_ACCEPTED"
					};
					MNetworkRequest<OBLogin_Resp>(header, 0, true);
				}
			};
				home_flag = true;
		}

		public override void RequestSuccess<T>(T message, ServiceHeader headerInfo, int identifier)
		{
			base.RequestSuccess<T>(message, headerInfo, identifier);
			OBLogin_Resp resp = message as OBLogin_Resp;

			// Name, company and last login are refreshed only when the reply carries corporate
			// details; otherwise the earlier CorporateInfo values stay.
			if (resp.corporateInfoRequestDTO != null) {

				CorporateInfo.LastLoginTime = resp.obCorpUserDetail.lastLoginTime;
				CorporateInfo.username = resp.obCorpUserDetail.firstName + " " + resp.obCorpUserDetail.lastName;
				CorporateInfo.companyName = resp.corporateInfoRequestDTO.corpName;

			}
			// Login time is stored in MFormatter's format; the logout screen later reads this
			// value to work out session length.
			CorporateInfo.LoginTime = DisplayUtil.ConvertUTCToLocalTimeZone (DateTime.UtcNow
				, "yyyy-MM-dd HH:mm:ss"
				, MFormatter.FORMAT_DATETIME);

			// When corporateInfoRequestDTO is null, the ?. operator makes the first argument null
			// rather than a string.
			CorporateInfo.SetToken (resp.corporateInfoRequestDTO?.ToString (), resp.token.access_token,
				CorporateInfo.userName, CorporateInfo.userID, resp.token.expires_in);

		    CertificatePaths.PermissionInfo = resp.permissionDetails;


			// The dashboard opens without finishing this screen, so this screen stays in the back
			// stack beneath it.
			StartActivity (new Intent (this, typeof(DashBoardActivityNew)));
		}

	    void moveToLoginPage()
	    {
	        var addActivity = new Intent(this, typeof(LoginActivity));
	        // AddFlags returns the same intent, so addActivity carries ClearTop. An existing
	        // LoginActivity in the task is brought forward and the screens above it are removed.
	        var clearActivity = addActivity.AddFlags(ActivityFlags.ClearTop);
	        StartActivity(addActivity);
	        Finish();
	    }

        public override void OnBackPressed()
        {
            moveToLoginPage();
        }
	}
}
