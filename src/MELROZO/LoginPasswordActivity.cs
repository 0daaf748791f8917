/*
 * Collects the corporate password, sends it as a login request through the base class's
 * MNetworkRequest, and on a successful reply opens TokenPinActivity with the same tncStatus flag.
 * OnCreate builds the screen and reads tncStatus from the launching intent; the submit handler
 * reads the "token" extra, and RequestSuccess handles the reply.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.V4.Widget;
using Android.Views;
using Android.Widget;
using Corp_RabbitMQ;

namespace MELROZO
{
    [Activity(Label = "", Theme = "@style/MyMaterialTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class LoginPasswordActivity : BaseActivity
    {
        /// <summary>
        /// Tags the password login request. RequestSuccess does not check the identifier because
        /// this is the only request sent from here.
        /// </summary>
        const int identifier_CorpPassword = 1;
        string syncId;
        DrawerLayout drawerLayout;
        bool termsNConditionStatus;
        TextView etCorpPassword;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            home_flag = false;

            LinearLayout parentView = FindViewById<LinearLayout>(Resource.Id.ll_body);
            View contentView = LayoutInflater.Inflate(Resource.Layout.LoginPassword, parentView, true);
            drawerLayout = FindViewById<DrawerLayout>(Resource.Id.drawer_layout);
            drawerLayout.SetDrawerLockMode(DrawerLayout.LockModeLockedClosed);
            // Intent.Extras is read directly, so the launching intent must carry extras.
            termsNConditionStatus = Intent.Extras.GetBoolean("tncStatus");
            string loginPW = Resources.GetString(Resource.String.cib_login);
            string loginTC = Resources.GetString(Resource.String.cib_login_title_2);
            string completeRegisteration = Resources.GetString(Resource.String.complete_registration);
            string required = Resources.GetString(Resource.String.required_String);

            TextView title = FindViewById<TextView>(Resource.Id.tv_title);
            // True shows the cib_login title; false shows cib_login_title_2.
            title.Text = (termsNConditionStatus) ? loginPW : loginTC;
            // The back arrow is hidden. Leaving the screen goes through OnBackPressed, which
            // finishes it.
            FindViewById<LinearLayout>(Resource.Id.ll_back).Visibility = Android.Views.ViewStates.Invisible;


            FindViewById<Button>(Resource.Id.btn_cr_Pw_forget).Click += BtnCorPassforgot_Click;
            etCorpPassword = FindViewById<TextView>(Resource.Id.et_corp_password);

            FindViewById<Button>(Resource.Id.btn_corp_pass_submit).Click += BtnCorpPasswordSubmit_Click;

        }

        public override void OnBackPressed()
        {
            Finish();
        }

        protected override void OnResume()
        {
            base.OnResume();
            // Clears the field on every resume, so coming back from the token screen shows an
            // empty password.
            etCorpPassword.Text = "";
        }

        #region Events

        void BtnCorpPasswordSubmit_Click(object sender, EventArgs e)
        {
            // An empty field sends nothing. It opens the required-field dialog instead, whose
            // Close action puts focus back on the password.
            if (etCorpPassword.Length() != 0)
            {
                // The token extra is read at submit time and sent as uniqCaId alongside the typed
                // password.
                syncId = Intent.Extras.GetString("token");
                ServiceHeader serviceHeaderPW = new ServiceHeader
                {
                    serviceDest = "ob.corp.ibfc.login",
                    password = etCorpPassword.Text,
                    qname = "ECB_Q",
                    uniqCaId = syncId
                };

                MNetworkRequest<OBLogin_Resp>(serviceHeaderPW, identifier_CorpPassword, false); 
            }

            else
            {
                DialogUtil.ActionDialog(this, null, GetString(Resource.String.required_String), "Close", () => Password_FocusChanged(), null, null, true);
            }
        }

        void BtnCorPassforgot_Click(object sender, EventArgs e)
        {
            // The forgot button only closes this screen, the same as pressing back.
            OnBackPressed();
        }

        #endregion

        void Password_FocusChanged()
        {
            etCorpPassword.RequestFocus();
        }

        #region Webservice Response

        public override void RequestSuccess<T>(T message, ServiceHeader headerInfo, int identifier)
        {
            base.RequestSuccess(message, headerInfo, identifier);

            // The generic message is cast through object, so the reply must be an OBLogin_Resp or
            // the cast throws.
            OBLogin_Resp corpLoginRespAccounts = (OBLogin_Resp)(object)message;

            // The user name and id are stored before the success flag is checked, so they are set
            // (empty) even when the login fails.
            CorporateInfo.SetToken(null, null, corpLoginRespAccounts.obCorpUserDetail?.username, corpLoginRespAccounts.obCorpUserDetail?.id);
            //=================  IDENTIFER_CORP_PASSWORD ================// 

            if ((bool)corpLoginRespAccounts.obHeader.success)
            {
                Intent next = new Intent(this, typeof(TokenPinActivity));
                // The flag is re-read with a default of false and forwarded, so the token screen
                // picks the same title and request type.
                Intent putString = next.PutExtra("tncStatus", this.Intent.GetBooleanExtra("tncStatus", false));
                // This screen is not finished, so backing out of the token screen returns here,
                // where OnResume has emptied the field.
                StartActivity(next);

            }
        }

        protected override void RequestOnFailure(Exception e)
        {
            base.RequestOnFailure(e);

        }

        #endregion
    }
}
