/*
 * Collects a company code, username and password, sends them as one login request, and on its
 * reply opens the password step with the returned token. The click handler checks the three fields
 * in screen order and stops at the first empty one with a dialog. Only a full form reaches
 * MNetworkRequest, whose reply comes back through RequestSuccess under identifier 0. The password
 * box is emptied whenever the screen pauses, and Back goes to MainActivity instead of the previous
 * screen.
 */
using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using Corp_RabbitMQ;
using Android.Runtime;
using Java.Util;
using Android.Support.V4.Widget;
using Newtonsoft.Json;
using Android.Graphics;
using Android.Net;
using Java.Lang;
using Android.Text;

namespace MELROZO
{
	[Activity (Label = "", Theme="@style/MyMaterialTheme",ClearTaskOnLaunch = true, ScreenOrientation=ScreenOrientation.Portrait)]
	public class LoginActivity : BaseActivity
	{
		OBLogin_Resp resp;
        EditText CompanyCodeTxtBox;
		EditText UserNameTxtBox;
		EditText PasswordTxtBox;

		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			LayoutInflater.Inflate (Resource.Layout.LoginLayout, FindViewById<LinearLayout> (Resource.Id.activityContent));
			FindViewById<DrawerLayout> (Resource.Id.drawerLayout).SetDrawerLockMode (DrawerLayout.LockModeLockedClosed);
			FindViewById<TextView> (Resource.Id.textTitle).Text = "SUPERVISOR DASHBOARD";

			home_flag = true;
			this.CompanyCodeTxtBox = FindViewById<EditText> (Resource.Id.companyCodeTxtBox);
            // Typed letters are forced to capitals here and in the username box, so both values go
            // into the request in upper case.
            this.CompanyCodeTxtBox.SetFilters(new Android.Text.IInputFilter[] { new Android.Text.InputFilterAllCaps() });

			this.PasswordTxtBox = FindViewById<EditText> (Resource.Id.passwordTxtBox);
			this.UserNameTxtBox = FindViewById<EditText> (Resource.Id.userNameTxtBox);
            UserNameTxtBox.SetFilters(new Android.Text.IInputFilter[] { new Android.Text.InputFilterAllCaps() });

			var okBtn = this.FindViewById<Button> (Resource.Id.okBtn);
			okBtn.Click += okBtn_Click;
			var tncTextView = this.FindViewById<TextView> (Resource.Id.termsAndConditionsTextView);
			tncTextView.Click += TncTextView_Click;
		}

		protected override void OnPause ()
		{
			base.OnPause ();

			// Emptying the password on pause means a user coming back to this screen must type it
			// again.
			if (PasswordTxtBox != null)
				PasswordTxtBox.Text = string.Empty;
		}

		protected override void OnResume ()
		{
			base.OnResume ();
		}

        public override void OnBackPressed()
        {
            var mainIntent = new Intent(this, typeof(MainActivity));
            StartActivity(mainIntent);
            // Finish removes this screen, so Back from MainActivity does not land here again.
            Finish();
        }

		void okBtn_Click (object sender, EventArgs e)
		{
			if (this.CompanyCodeTxtBox.Text.Length > 0) {
				if (this.UserNameTxtBox.Text.Length > 0) {
					if (this.PasswordTxtBox.Text.Length > 0) {
						// The userName joins the company code, the literal COR and the username:
						// code XY with user USER1 gives XYCORUSER1.
						ServiceHeader header = new ServiceHeader () {
							serviceDest = "TRAN",
							userName = this.CompanyCodeTxtBox.Text + "COR" + this.UserNameTxtBox.Text,
							companyCode = this.CompanyCodeTxtBox.Text,
							password = this.PasswordTxtBox.Text,
							qname = "OB"
						};
						MNetworkRequest<OBLogin_Resp> (header, 0, true);
					} else {
						// Only the password dialog hands focusOnPassword to ActionDialog, next to
						// its OK label.
						DialogUtil.ActionDialog (this, null, "Please enter your corporate password.",
							"OK", focusOnPassword, null, null, true);
					}
				} else {
                    DialogUtil.ActionDialog (this, null, "Please enter your corporate username.", null, null, null, null, true);
				}
			} else {
                DialogUtil.ActionDialog (this, null, "Please enter your corporate code.", null, null, null, null, true);
			}
		}

		public override void RequestSuccess<T> (T message, ServiceHeader headerInfo, int identifier)
		{
			base.RequestSuccess (message, headerInfo, identifier);

			// The first reply's uniqCaId goes with the corporate-password step.
			if (identifier == 0) {
				OBLogin_Resp resp = (OBLogin_Resp)(object)message;
				// Any tncAccepted value other than true is passed on as false.
				Intent i = new Intent (this, typeof(LoginPasswordActivity)).PutExtra ("token", resp.uniqCaId).PutExtra ("tncStatus", resp.tncAccepted == true);
				StartActivity (i);
			}
		}

		void focusOnPassword ()
		{
            var focusGained = PasswordTxtBox.RequestFocus ();
		}

		void TncTextView_Click (object sender, EventArgs e)
		{
			StartActivity(typeof(ForgetPasswordStepOneActivity));
		}
	}
}
