/*
 * Screen for the forced password change on first login, which validates a new password locally and
 * then sends it to the login service over the messaging layer. The activity reads the class name
 * and a stored login result from its starting intent, submits through MNetworkRequest, and on
 * RequestSuccess shows a dialog whose OK action moves to TermsAndConActivity, handing the saved
 * values forward. Cancel clears back to LoginActivity, and both password fields are wiped whenever
 * the activity pauses.
 */
using Android.App;
using Android.Content;
using Android.Widget;
using Android.OS;
using Android.Support.V4.Widget;
using System;
using System.Text.RegularExpressions;
using Corp_RabbitMQ;
using Android.Views;

namespace MELROZO
{
    [Activity(Label = "FirstTimeLoginPassword", Theme = "@style/MyMaterialTheme", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class FirstTimeLoginPassword : BaseActivity
    {
        /// <summary>
        /// Passed as the request identifier to MNetworkRequest.
        /// </summary>
        const int REQUEST_LONG_TIME = 1;
        DrawerLayout drawerLayout;
        string password;
        string fromClass;
        EditText oldpassword;
        EditText newpassword;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            home_flag = false;

            //get class name
            this.password = Intent.GetStringExtra("password");
            // Forwarded as the from extra when moving on to the terms screen.
            this.fromClass = Intent.GetStringExtra("class");

            #region Toolbar control
            LinearLayout layout = (LinearLayout)FindViewById(Resource.Id.container);
            var view = LayoutInflater.Inflate(Resource.Layout.toolbar_view, layout, true);

            drawerLayout = FindViewById<DrawerLayout>(Resource.Id.drawer_layout);
            // Keeps the navigation drawer shut so the user cannot leave this step through it.
            drawerLayout.SetDrawerLockMode(Android.Support.V4.Widget.DrawerLayout.LockModeLockedClosed);

            string PasswordMin = Resources.GetString(Resource.String.PasswordMin);
            string PasswordMax = Resources.GetString(Resource.String.PasswordMax);
            string Password_Min = Resources.GetString(Resource.String.Password_Min);
            string Password_Max = Resources.GetString(Resource.String.Password_Max);

            FindViewById<TextView>(Resource.Id.textTitle).Text = "First login";
            FindViewById<LinearLayout>(Resource.Id.view_header).Visibility = ViewStates.Visible;

            FindViewById<Button>(Resource.Id.btnCancel).Click += CancelActivity_Click;
            oldpassword = FindViewById<EditText>(Resource.Id.txtOldPass);
            newpassword = FindViewById<EditText>(Resource.Id.txtNewPass);
            Button button = FindViewById<Button>(Resource.Id.btnChange);
            button.Text = "CHANGE";

            button.Click += ButtonSubmit_Click;
            #endregion Toolbar control
        }

        protected override void OnPause()
        {
            base.OnPause();

            // Fields may still be null if OnCreate did not reach their lookup, so each is checked
            // before clearing typed passwords.
            if (newpassword != null)
            {
                newpassword.Text = string.Empty;
            }

            if (oldpassword != null)
            {
                oldpassword.Text = string.Empty;
            }
        }

        #region RequestSuccess
        public override void RequestSuccess<T>(T message, ServiceHeader headerInfo, int identifier)
        {
            base.RequestSuccess(message, headerInfo, identifier);

            // Runs only when the user confirms the dialog, so navigation waits for OK.
            Action action = delegate {
                StartActivity<T>();
            };

            DialogUtil.ActionDialog(this, "Alert", "Login success", "OK", action, null, null, true);

        }
        #endregion RequestSuccess

        #region Method

        public bool numericCharacters(string text)
        {
            // Passes when the text holds at least one digit anywhere, so abcdefg1 matches.
            Regex r = new Regex(@"\d");
            if (r.IsMatch(text))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion Method

        #region ButtonClick
        private void CancelActivity_Click(object sender, EventArgs e)
        {
            ClearActivity(typeof(LoginActivity));
        }

        private void ButtonSubmit_Click(object sender, EventArgs e)
        {
            // Checks run in order: length, then equality with the old field, then the digit rule.
            // For example, an empty field gives the required message, abc gives the minimum-8
            // message, passwordx gives the alphabet-and-numeric message, and passw0rd1 different
            // from the old field is sent.
            if (newpassword.Text.Length >= 8)
            {
                if (newpassword.Text == oldpassword.Text)
                {
                    DialogUtil.ValidationDialog(this, null, "New password should not same with last password");
                }
                else
                {
                    if (numericCharacters(newpassword.Text))
                    {
                        // Only the new password goes into the header. The old field is used just
                        // for the comparison above.
                        ServiceHeader header = new ServiceHeader()
                        {
                            serviceDest = Services.Login,
                            password = newpassword.Text,
                            userId = CorporateInfo.userID,
                            userName = CorporateInfo.userName,
                            companyCode = CorporateInfo.companyName,
                            qname = Services.QueueName
                        };

                        MNetworkRequest<OBLogin_Resp>(header, REQUEST_LONG_TIME, false);
                    }
                    else
                    {
                        DialogUtil.ValidationDialog(this, null, "New password should be combine with alphabet and numeric");
                    }
                }
            }
            else
            {
                if (newpassword.Text.Length == 0)
                {
                    DialogUtil.ValidationDialog(this, null, "New password is required");
                }
                else
                {
                    DialogUtil.ValidationDialog(this, null, "New password is required minimum 8 characters");
                }
            }
        }
        #endregion ButtonClick

        #region NetworkEvent

        private void StartActivity<T>() where T : OBBaseModel
        {
            Intent intent = new Intent(this, typeof(TermsAndConActivity));
            Intent intentFrom = intent.PutExtra("from", fromClass);
            // The login result comes from this activity's own starting intent, not from the
            // message just received.
            intent.PutExtra("loginResponse", Intent.GetStringExtra("corpLoginResult"));
            StartActivity(intent);
            // Finishing removes this screen, so back from the terms screen does not return here.
            this.Finish();
        }
        #endregion NetworkEvent



    }
}
