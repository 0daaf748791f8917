/*
 * Second step of the forgotten-password flow. It deserializes the response passed from step one
 * and asks for a new password twice. The password must have at least eight characters, both
 * entries must match, and it must contain a non-digit; each failed check shows a validation
 * dialog. A valid password is sent with the user name, user id and CIF number from step one's
 * response, and on success the new response and the carried email go to
 * ForgetPasswordAcknowledgement. Both password fields are cleared on pause.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.Widget;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using System;
using System.Text.RegularExpressions;
using Corp_RabbitMQ;

namespace MELROZO
{
    [Activity (Label = "ChequeServicesActivity", Theme="@style/MyMaterialTheme")]			
	public class ForgetPasswordStepTwoActivity : BaseActivity
	{
        DrawerLayout drawer_layout;
        /// <summary>
        /// This is the companyCode extra from step one, passed on unchanged to the acknowledgement
        /// screen.
        /// </summary>
        string _email;
        TextView passwordText,confirmPasswordText;

        protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);

            string forgetPasswordMessage = Intent.GetStringExtra("forgetPasswordMessage");
            // The object is deserialized once at creation and captured by the confirm handler, so
            // every request sends the identity fields of step one's response.
            OBForgetPassword_Resp _forgetPasswordMessage = JsonConvert.DeserializeObject<OBForgetPassword_Resp>(forgetPasswordMessage);


            FindViewById<TextView>(Resource.Id.toolbar_title).Text = "Sdk_English";
            FindViewById<TextView>(Resource.Id.toolbar_title_language).Text = "Sdk_Change";

            _email = Intent.GetStringExtra("companyCode");

            LinearLayout layout = FindViewById<LinearLayout>(Resource.Id.ll_parent);
            View v =(this.LayoutInflater.Inflate(Resource.Layout.sdk_forget_password_step_two, layout, true));

            // The new-password field reuses the id sdk_et_token, found here in the step-two
            // layout.
            passwordText = FindViewById<TextView>(Resource.Id.sdk_et_token);
            confirmPasswordText = FindViewById<TextView>(Resource.Id.sdk_et_confirm_token);
            Button _confirmButton = FindViewById<Button>(Resource.Id.sdk_btn_confirm);
            drawer_layout = FindViewById<Android.Support.V4.Widget.DrawerLayout>(Resource.Id.drawer_layout);
            drawer_layout.SetDrawerLockMode(Android.Support.V4.Widget.DrawerLayout.LockModeLockedClosed);

            ImageView arrowBackIcon = FindViewById<ImageView> (Resource.Id.toolbar_arrow_back_icon);
            TextView toolbar_title = FindViewById<TextView> (Resource.Id.toolbar_title);
            arrowBackIcon.Visibility = ViewStates.Visible;
            toolbar_title.Visibility = ViewStates.Visible;

            FindViewById<Button>(Resource.Id.sdk_btn_OK).Click += (object sender, System.EventArgs e) =>
            {
                // The OK button goes through OnBackPressed, so any back handling in the base class
                // applies to it as well.
                this.OnBackPressed();
            };

            // The checks run in order: length, then match, then non-digit. A short password that
            // also fails to match therefore reports only the length error.
            _confirmButton.Click += delegate {

                if (passwordText.Text.Length >= 8) {   // Password not empty, its length >= 8

                    if (passwordText.Text == confirmPasswordText.Text) { // both entries must match

                        // "12345678" is rejected and "1234567a" passes.
                        if (hasNonDigit(passwordText.Text)) {

                            // Unlike step one, no typed identity or token is sent here; the user
                            // fields come from the step-one response.
                            ServiceHeader _headerInfo = new ServiceHeader () {
                                serviceDest = "OB_UserPasswordChange_Req",
                                userName = _forgetPasswordMessage.userName,
                                userId =_forgetPasswordMessage.userId,
                                password = passwordText.Text,
                                cifNo = _forgetPasswordMessage.cifNo,
                                qname = "MOBILE.CBIOBANK.RESQ",
                            };

                            MNetworkRequest<OBForgetPassword_Resp>(_headerInfo, 6000, false);
                        
                        }
                        else{
                            DialogUtil.ValidationDialog(this, null, "Sdk_twobit_error");
                        }
                            
                    }
                    else {
                        DialogUtil.ValidationDialog (this, null, "Sdk_too_many_num_Error");
                    }

                }
                else if (passwordText.Text.Length == 0){ //  Password is empty in this case
                    if (string.IsNullOrWhiteSpace(passwordText.Text)) {
                        DialogUtil.ValidationDialog (this, null, "Sdk_lessThan8");
                    }
                }
                else {
                    DialogUtil.ValidationDialog (this, null, "Sdk_lessThan8");
                }
            };
            this.home_flag = true;
		}

        protected override void OnPause ()
        {
            base.OnPause ();
            // Clearing both fields on pause means the password must be typed again after the user
            // leaves the screen.
            if (passwordText != null) {
                passwordText.Text = String.Empty;	
            }
            if (confirmPasswordText != null) {
                confirmPasswordText.Text = String.Empty;	
            }
        }

        public override void RequestSuccess<T>(T message, ServiceHeader headerInfo, int identifier)
        {
			base.RequestSuccess<T>(message, headerInfo, identifier);
            Intent _intent = new Intent (this, typeof(ForgetPasswordAcknowledgement));
            // The response is forwarded as in step one, and its ToString output is what the
            // acknowledgement screen deserializes.
            Intent _finalIntent = _intent.PutExtra ("forgetPasswordMessage", ((OBForgetPassword_Resp)(object)message).ToString ());
            Intent _finalIntent2 = _intent.PutExtra ("companyCode",_email);
			this.StartActivity (_intent);
		}

        /// <summary>
        /// Returns true when the text contains at least one character that is not a digit, so "abc"
        /// gives true and an empty string gives false. In .NET, \d also matches Unicode digits such
        /// as Arabic-Indic ones, so a password made only of those counts as all digits.
        /// </summary>
        public bool hasNonDigit (string text) {
            Regex regexNumber = new Regex(@"[^\d]");

            if (regexNumber.IsMatch(text)) {
                return true;
            }
            return false;
        }
	}
}
