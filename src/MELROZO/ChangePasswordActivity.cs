/*
 * Lets a signed-in user change their password: OnCreate inflates the form into the container from
 * BaseActivity and wires the confirm button, ConfirmButton_Click checks the three fields and sends
 * the old and new passwords through MNetworkRequest, and RequestSuccess handles the reply.
 * Rejected input and a successful change both end in CheckPassword, which shows a dialog. Only
 * after a successful change does pressing that dialog's back button send a logout request. OnPause
 * blanks all three fields so typed passwords are gone when the activity is left.
 */
using System;
using Android.App;
using Android.OS;
using Android.Widget;
using Android.Content;
using Android.Views;
using Android.Support.Design.Widget;
using Android.Text;
using Android.Text.Method;
using Android.Graphics;
using Android.Content.PM;
using Newtonsoft.Json;
using Corp_RabbitMQ;

namespace MELROZO
{
	[Activity(Label = "", Theme = "@style/MyMaterialTheme")]
	public class ChangePasswordActivity : BaseActivity
	{
		/// <summary>
		/// Held as fields so OnPause can clear them; they stay null until OnCreate has run, which
		/// is why OnPause tests each one.
		/// </summary>
		EditText etNewPassword, etCurrentPassword, etConfirmPassword;
		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			FindViewById<TextView>(Resource.Id.toolbar_title).Text = GetString(Resource.String.change_password);

            LinearLayout container_layout = FindViewById<LinearLayout>(Resource.Id.container_layout);
            // The third argument true attaches the form to container_layout, so the FindViewById
            // calls below reach its fields through the activity.
            View layout1 = LayoutInflater.Inflate(Resource.Layout.activity_change_password, container_layout, true);

			NavigationView navigationView = FindViewById<NavigationView>(Resource.Id.left_drawer);
			IMenuItem item0 = navigationView.Menu.FindItem(Resource.Id.nav_item_profile_setting);
            item0.SetChecked(true);

			TextView tvVersion = FindViewById<TextView>(Resource.Id.tv_version);
			tvVersion.Visibility = BuildInfo.pilot_visibility;
			Button confirmButton = FindViewById<Button>(Resource.Id.btn_settings_change_password);
			etNewPassword = FindViewById<EditText>(Resource.Id.et_settings_new_password);
			etCurrentPassword = FindViewById<EditText>(Resource.Id.et_settings_current_password);
			etConfirmPassword = FindViewById<EditText>(Resource.Id.et_settings_confirm_password);


            confirmButton.Click += ConfirmButton_Click;
		}

		protected override void OnPause()
		{
			base.OnPause();

			if (etNewPassword != null)
			{
				etNewPassword.Text = string.Empty;
			}
			if (etCurrentPassword != null)
			{
				etCurrentPassword.Text = string.Empty;
			}
			if (etConfirmPassword != null)
			{
				etConfirmPassword.Text = string.Empty;
			}
		}
		//If Identifier =0 Field Missing
		//If Identifier = 1 Validity Problem
		//If Identifier = 2 Invalid Password (Comfirmation)
		private void CheckPassword(int identifier, string headerText)
		{
			// Identifiers outside 0 to 2, including the 3 sent after a successful change, keep
			// this message.
			string message = GetString(Resource.String.password_incorrect);
			switch (identifier)
			{
				case 0:

					message = GetString(Resource.String.field_missing) + "\n" + GetString(Resource.String.melrozo_pass_word2);
					break;
				case 1:
					message = GetString(Resource.String.settings_password_criteria_not_match);
					break;
				case 2:
					message = GetString(Resource.String.settings_password_not_the_same);
					break;
				default:
					break;
			}

            // The callback runs from the dialog's back button; for identifier 3 it sends a logout
            // request tagged REQUEST_USER_LOGOUT.
            DialogUtil.ActionDialog(this, null, message, GetString(Resource.String.back), new Action(delegate
				{
					if (identifier == 3)
					{
						ServiceHeader serviceHeader = new ServiceHeader
						{
							serviceDest = Services.PrivateService,
							qname = Services.qLogout,
							userId = CorporateInfo.userID,
							userName = CorporateInfo.userName,
							corporateInfo = CorporateInfo.jsonCorporateInfo,
						};
						MNetworkRequest<OBLogout_Resp>(serviceHeader, ConstantValues.REQUEST_USER_LOGOUT, true);
					}
				}),null,null, false);
		}
		public override void RequestSuccess<T>(T message, ServiceHeader headerInfo, int identifier)
		{
			base.RequestSuccess(message, headerInfo, identifier);
			// Only replies tagged confirmChangePw, the identifier ConfirmButton_Click passes, are
			// handled here, and they are read as OBLogin_Resp, the type that request asked for.
			if (identifier == Resource.Id.confirmChangePw)
			{
				OBLogin_Resp response = (OBLogin_Resp)(object)message;
				bool success = response.obHeader.success.Value;

				string errorReferenceNumber = response.obHeader.referenceNumber;
				// A failed change shows nothing from this method; the dialog is posted to the UI
				// thread because CheckPassword builds one.
				if (success == true)
				{
					base.RunOnUiThread(delegate {
												   CheckPassword(3, errorReferenceNumber);
											   });
				}
			}
		}

        void ConfirmButton_Click(object sender, EventArgs e)
		{
			// Each field needs more than 8 characters, so an 8-character entry counts as missing
			// like an empty one. The length checks come first, so a mismatch is reported only when
			// all three pass.
			if (etConfirmPassword.Text.Length > 8)
			{
				if (etCurrentPassword.Text.Length > 8)
				{
					if (etNewPassword.Text.Length > 8)
					{
						//Validating only when all the fields are filled
						if (etNewPassword.Text == etConfirmPassword.Text)
						{
							ServiceHeader serviceHeader = new ServiceHeader
							{
								serviceDest = Services.PrivateService,
                                qname = Services.qChangePW,
                                userName = CorporateInfo.userName,
								userId = CorporateInfo.userID,
								corporateInfo = CorporateInfo.jsonCorporateInfo,
								oldPassword = etCurrentPassword.Text,
								newPassword = etNewPassword.Text
							};
                            // Resource.Id.confirmChangePw doubles as the request identifier that
                            // RequestSuccess matches on.
                            MNetworkRequest<OBLogin_Resp>(serviceHeader, Resource.Id.confirmChangePw, true);
						}
						else
						{
							CheckPassword(2, GetString(Resource.String.login_general_error));
						}

					}
					else
					{
						CheckPassword(0, GetString(Resource.String.login_general_error));

					}

				}
				else
				{
					CheckPassword(0, GetString(Resource.String.login_general_error));

				}
			}
			else
			{
				CheckPassword(0, GetString(Resource.String.login_general_error));
			}
		}
	}
}
