/*
 * First step of the forgotten-password flow. It collects two email parts, which are filtered to
 * capitals, and an eight-character token, then checks their lengths before sending a request
 * through the base class's MNetworkRequest. The reply arrives in the RequestSuccess override,
 * which forwards the response and its email as Intent extras to ForgetPasswordStepTwoActivity. The
 * token field is cleared whenever the activity pauses.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.Widget;
using Android.Views;
using Android.Widget;
using Android.Text;
using Android.Util;
using Java.Lang;
using Newtonsoft.Json;

using Corp_RabbitMQ;

namespace MELROZO
{
    [Activity (Label = "ChequeServicesActivity", Theme="@style/MyMaterialTheme")]			
    public class ForgetPasswordStepOneActivity : BaseActivity
    {
        /// <summary>
        /// The two email parts are joined to form the user name, and the first part alone is also
        /// sent as the company code.
        /// </summary>
        private EditText _emailText1,_emailText2,_tokenEditText;
        private DrawerLayout drawer_layout;

        protected override void OnCreate (Bundle savedInstanceState)
        {
            base.OnCreate (savedInstanceState);

            FindViewById<TextView>(Resource.Id.toolbar_title).Text = "Sdk_English";
            FindViewById<TextView>(Resource.Id.toolbar_title_language).Text = "Change";

            LinearLayout layout = FindViewById<LinearLayout>(Resource.Id.ll_parent);
            View v =(this.LayoutInflater.Inflate(Resource.Layout.sdk_forget_password_step_one, layout, true));
            drawer_layout = FindViewById<Android.Support.V4.Widget.DrawerLayout>(Resource.Id.drawer_layout);
            drawer_layout.SetDrawerLockMode(Android.Support.V4.Widget.DrawerLayout.LockModeLockedClosed);

            Button _confirmButton = FindViewById<Button> (Resource.Id.sdk_btn_confirm);
            _emailText1 = FindViewById<EditText> (Resource.Id.sdk_et_email1);
            _emailText2 = FindViewById<EditText> (Resource.Id.sdk_et_email2);
            _tokenEditText = FindViewById<EditText> (Resource.Id.sdk_et_token);

            Android.Support.V7.App.AlertDialog.Builder _builder = new Android.Support.V7.App.AlertDialog.Builder(this);
            _builder.SetPositiveButton("OK", (e, f) => { });

            // convert all input as captial
            _emailText1.SetFilters(new Android.Text.IInputFilter[] {new InputFilterAllCaps()});
            _emailText2.SetFilters(new Android.Text.IInputFilter[] {new InputFilterAllCaps()});

            _confirmButton.Click += OnConfirm;

            this.home_flag = true;
        }

        protected override void OnPause ()
        {
            base.OnPause ();
            // Clearing the token on pause means it must be typed again after the user leaves and
            // returns to this screen.
            _tokenEditText.Text = string.Empty;
        }
         
        public override void RequestSuccess<T>(T message, ServiceHeader headerInfo, int identifier)
        {
            base.RequestSuccess<T>(message, headerInfo, identifier);
            Intent _intent = new Intent (this, typeof(ForgetPasswordStepTwoActivity));
            // The cast goes through object because T is unconstrained, so any response type other
            // than OBForgetPassword_Resp fails the cast here. The ToString output of the response
            // is what step two deserializes as JSON.
            Intent _finalIntent = _intent.PutExtra ("forgetPasswordMessage", ((OBForgetPassword_Resp)(object)message).ToString());
            // The response's email travels under the key companyCode, and both later screens read
            // that key.
            Intent _finalIntent2 = _intent.PutExtra ("companyCode", ((OBForgetPassword_Resp)(object)message).email);
            // PutExtra returns the same Intent, so starting _intent carries both extras.
            this.StartActivity (_intent);
        }

        private void OnConfirm(object sender, EventArgs args){
            // Each email part must be longer than 11 characters, so 12 passes and 11 fails. A
            // failure on either part shows dialog 1080, while a token of any length other than
            // exactly 8 shows 1084.
            if (_emailText1.Text.Length > 11){
                if (_emailText2.Text.Length > 11){
                    if (_tokenEditText.Text.Length == 8){
                        // userName joins both parts, so two 12-character parts give a 24-character
                        // name, and companyCode repeats only the first part.
                        ServiceHeader _headerInfo = new ServiceHeader () {
                            serviceDest = "OB_UserPasswordChange_Req",
                            userName = _emailText1.Text + "" + _emailText2.Text,
                            companyCode = _emailText1.Text,
                            qname = "MOBILE.CBIOBANK.RESQ",                                    
                            token = _tokenEditText.Text
                        };

                        // The result comes back through the RequestSuccess override rather than as
                        // a return value.
                        MNetworkRequest<OBForgetPassword_Resp>(_headerInfo, 5000, false);
                    }
                    else {
                        DialogUtil.ActionDialog (this, "", "1084", "", null, null, null, true);
                    }
                }
                else {
                    DialogUtil.ActionDialog (this, null, "1080", null, null, null, null, false);
                }
            }
            else {
                DialogUtil.ActionDialog (this, null, "1080", null, null, null, null, false);
            }
        } 
    }
}
