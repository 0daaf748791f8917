/*
 * Handles the token step of the corporate login. The tncStatus extra chooses between two requests,
 * and RequestSuccess routes each reply by its identifier. With tncStatus true, any non-empty token
 * is sent. If the reply shows the terms already accepted, user notifications are fetched, session
 * data is stored in CorporateInfo and the dashboard opens; otherwise TermsAndConActivity opens.
 * With tncStatus false, an 8-character token is sent with tncUpdate "1", and the reply opens
 * FirstTimeLoginPassword with the token passed along. The user name and id sent in each request
 * are read from CorporateInfo.
 */
using Android.App;
using Android.Content.PM;
using Android.Content;
using Android.OS;
using Android.Support.V4.Widget;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Text;
using Android.Views;
using Android.Widget;
using System;
using Android.Support.V4.View;
using Android.Text.Method;
using Corp_RabbitMQ;
using Android.Content.PM;
using Android.Content;
using Newtonsoft.Json;
using CastHelpers;

namespace MELROZO
{
    [Activity(Label = "", Theme = "@style/MyMaterialTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class TokenPinActivity : BaseActivity
    {
        /// <summary>
        /// Identifiers 1 to 3 tag the three requests so RequestSuccess can tell their replies
        /// apart. PinLength and TokenPinLength bound the token length on the tncStatus false path.
        /// </summary>
        const int identifier_CorpLogin = 1, identifier_CorpLogin_Tnc = 2, identifier_FetchUserNotification = 3, PinLength = 6, TokenPinLength = 8;
        /// <summary>
        /// Holds the last submitted token. It is reused as the "token" extra when the
        /// identifier_CorpLogin_Tnc reply arrives.
        /// </summary>
        string password;
        #region Widget
        EditText tokenNumberEditText;
        #endregion

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            View contentView = LayoutInflater.Inflate(Resource.Layout.CorpToken, FindViewById<LinearLayout>(Resource.Id.ll_body),
                                         true);

            FindViewById<DrawerLayout>(Resource.Id.drawer_layout).SetDrawerLockMode(DrawerLayout.LockModeLockedClosed);

            // Defaults to false when the extra is absent.
            var tncStatus = Intent.GetBooleanExtra("tncStatus", false);

            TextView title = FindViewById<TextView>(Resource.Id.tv_title);

            title.Text = (tncStatus) ? GetString(Resource.String.cib_login) : GetString(Resource.String.cib_login_title_2);

            FindViewById<LinearLayout>(Resource.Id.ll_back).Visibility = ViewStates.Invisible;

            tokenNumberEditText = FindViewById<EditText>(Resource.Id.et_token_number);

            // The forgot link only empties the token field.
            FindViewById<LinearLayout>(Resource.Id.ll_forgot).Click += delegate (object sender, EventArgs e)
            {
                tokenNumberEditText.Text = "";
            };

            var loginTokenBtn = FindViewById<Button>(Resource.Id.btn_login);

            if (tncStatus)
            {
                // With tncStatus true, the button shows the cib_sign_tc label instead of its
                // layout text.
                loginTokenBtn.Text = GetString(Resource.String.cib_sign_tc);
            }

            loginTokenBtn.Click += delegate (object sender, EventArgs e)
            {

                password = tokenNumberEditText.Text;

                if (!password.Length.Equals(0))
                {
                    // This path has no length check and is the only request that also sends
                    // companyCode.
                    if (tncStatus)
                    {
                        ServiceHeader header = new ServiceHeader
                        {
                            serviceDest = "ob.corp.login",
                            corpToken = password,
                            userName = CorporateInfo.userName,
                            userId = CorporateInfo.userID,
                            companyCode = CorporateInfo.companyName,
                            qname = "ECB_Q",
                        };

                        MNetworkRequest<OBLogin_Resp>(header, identifier_CorpLogin, false);
                    }
                    else
                    {

                        // Both tests together require exactly 8 characters. A 7-character entry
                        // passes the first test but fails the second and gets the validation
                        // dialog; 8 characters are sent.
                        if ((password.Length > PinLength && password.Length.Equals(TokenPinLength)))
                        {

                            ServiceHeader header = new ServiceHeader
                            {
                                serviceDest = "ob.corp.login",
                                corpToken = password,
                                userName = CorporateInfo.userName,
                                userId = CorporateInfo.userID,
                                qname = "ECB_Q",
                                tncUpdate = "1"
                            };

                            MNetworkRequest<OBLogin_Resp>(header, identifier_CorpLogin_Tnc, false);
                        }
                        else
                        {

                            DialogUtil.ValidationDialog(this, null, GetString(Resource.String.ob_token_valid));
                        }

                    }
                }
                else
                {
                    // An empty entry shows the ob_token_valid_message dialog on both paths.
                    DialogUtil.ActionDialog(this, null, GetString(Resource.String.ob_token_valid_message), null, null, null, null, true);
                }
            };

            FindViewById<Button>(Resource.Id.btn_forgot_pws).Click += delegate (object sender, EventArgs e)
            {
                DeleteHistoryStack(typeof(LoginActivity));
            };

            home_flag = false;
        }

        protected override void OnPause()
        {
            base.OnPause();
            // The token is cleared when the screen pauses and again on resume, so it never stays
            // visible after leaving.
            tokenNumberEditText.Text = string.Empty;
        }

        protected override void OnResume()
        {
            base.OnResume();

            FindViewById<EditText>(Resource.Id.et_token_number).Text = "";
        }

        public override void RequestSuccess<T>(T message, ServiceHeader headerInfo, int identifier)
        {
            base.RequestSuccess(message, headerInfo, identifier);

            OBLogin_Resp corpLoginResp = (OBLogin_Resp)(object)message;

            //========================  IDENTIFEER_CORP_LOGIN TERMS AND CONDITION ========================//
            if (identifier == identifier_CorpLogin)
            {
                // tncAccepted is cast to bool, so the login reply must carry it.
                if ((bool)corpLoginResp.tncAccepted)
                {
                    // Login time is recorded before the notification fetch, using the current UTC
                    // time converted to the local time zone.
                    CorporateInfo.LoginTime = DisplayUtil.ConvertUTCToLocalTimeZone(DateTime.UtcNow, "dd/MM/yyyy HH:mm:ss", MFormatter.FORMAT_DATETIME);
                    ServiceHeader headerCorp = new ServiceHeader
                    {
                        serviceDest = "ob.fetch.user.notification",
                        companyCode = CorporateInfo.companyName,
                        userName = CorporateInfo.userName,
                        userId = CorporateInfo.userID,
                        qname = "ECB_Q"
                    };
                    // The fetch is queued onto the UI thread and, unlike the other requests,
                    // passes no third argument.
                    RunOnUiThread(() =>
                    {
                        MNetworkRequest<OBLogin_Resp>(headerCorp, identifier_FetchUserNotification);

                    });
                }
                else
                {
                    Intent next = new Intent(this, typeof(TermsAndConActivity));
                    // The reply is passed as its ToString text. Finishing this screen means
                    // backing out of the terms screen does not return here.
                    Intent put = next.PutExtra("loginResponse", corpLoginResp.ToString());
                    StartActivity(next);
                    Finish();
                }
            }
            //========================  IDENTIFEER_CORP_LOGIN_TERM_APPROVED ========================//
            if (identifier == identifier_CorpLogin_Tnc)
            {
                // This branch does not finish the screen, so the token screen stays on the back
                // stack behind FirstTimeLoginPassword.
                Intent next = new Intent(this, typeof(FirstTimeLoginPassword));
                Intent corpLoginRespIntent = next.PutExtra("corpLoginResult", corpLoginResp.ToString());
                Intent historyIntent = next.PutExtra("tncStatus", false);
                Intent tokenIntent = next.PutExtra("token", password);
                StartActivity(next);
            }

            //========================  IDENTIFEER_CORP_USER_NOTIFICATION ========================//
            if (identifier == identifier_FetchUserNotification)
            {
                // Profile fields are updated only when the DTO is present, yet obCorpUserDetail is
                // then read without a check.
                if ((corpLoginResp.corporateInfoRequestDTO != null))
                {
                    CorporateInfo.LastLoginTime = corpLoginResp.obCorpUserDetail.lastLoginTime;
                    CorporateInfo.username = corpLoginResp.obCorpUserDetail.firstName + " " + corpLoginResp.obCorpUserDetail.lastName;
                    CorporateInfo.companyName = corpLoginResp.corporateInfoRequestDTO.corpName;
                }
                // The token is stored even without a DTO, in which case the first argument is
                // null. The reply must carry token, since access_token is read directly.
                CorporateInfo.SetToken(corpLoginResp.corporateInfoRequestDTO?.ToString(),
                                            corpLoginResp.token.access_token,
                                            CorporateInfo.userName,
                                            CorporateInfo.userID,
                                            corpLoginResp.token.expires_in);
                CertificatePaths.permission_Detail = corpLoginResp.permissionDetails;
                Intent next = new Intent(this, typeof(DashBoardActivityNew));

                StartActivity(next);
                // Finishing means backing out of the dashboard does not return to the token
                // screen.
                Finish();
            }
        }
    }
}
