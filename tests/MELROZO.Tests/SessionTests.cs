/*
 * Tests login, password reset and change, logout and the dashboard through the app's screens, with
 * the in-process back end recording each step. The login goes LoginActivity, then
 * LoginPasswordActivity, then TokenPinActivity. A correct token PIN still ends in the app's own
 * failure dialog, so tests that need a session stop there and open the dashboard by name.
 * Assertions read the screens, the back end's user records (password, login and logout times,
 * terms acceptance) and CorporateInfo for the session's state on the device.
 */
using System;
using System.Linq;
using Android.Views;
using AndroidHost;
using Xunit;

namespace MELROZO.Tests
{
    /// <summary>Log in, forgot password, log out, dashboard and drawer, settings.</summary>
    public class SessionTests : AppRun
    {
        /// <summary>
        /// Looked up on each read, so these show the back end's latest password and times.
        /// </summary>
        BankServer.User Nimal => Bank.Data.Users.Find(u => u.UserName == "NIMALJAYASURIYA");
        BankServer.User Sunethra => Bank.Data.Users.Find(u => u.UserName == "SUNETHRAPERERA");

        void TypeLogin(string company, string user, string password)
        {
            User.Type("companyCodeTxtBox", company);
            User.Type("userNameTxtBox", user);
            User.Type("passwordTxtBox", password);
            // Taps OK even when a field is empty, which lets the app's own checks run.
            User.Tap("okBtn");
        }

        LoginActivity OpenLogin()
        {
            LaunchToMain();
            User.Tap("personalBtn");
            return WaitForScreen<LoginActivity>();
        }

        void TypeAndTap(string field, string text, string button) { User.Type(field, text); User.Tap(button); }

        /// <summary>Presses the button of the dialogs on screen.</summary>
        void Press(string button = "OK")
        {
            // Notes the dialog count, presses, and waits for the count to drop, so one dialog is
            // not pressed twice. The short idle gives a dialog opened by the press a moment to
            // appear, so the loop presses it too.
            while (Phone.Dialogs.Count > 0)
            {
                int n = Phone.Dialogs.Count;
                User.Dialog(button);
                Phone.WaitFor(() => Phone.Dialogs.Count < n);
                Phone.Idle(100);
            }
        }

        /// <summary>The token PIN's reply: the app then fetches the user's details, whose reply carries
        /// the session token; reading it reads the hidden resource, so the login ends in the app's own
        /// failure dialog.</summary>
        void EnterPinToHiddenDataStop(string pin)
        {
            TypeAndTap("et_token_number", pin, "btn_login");
            // This dialog is where a correct PIN ends, not a refusal.
            Assert.Equal("The service is not available now. Please try again later.", WaitForDialog());
            Press();
        }

        [Fact]
        public void LoginGoesThroughEachStepUpToTheTokenPinsReply()
        {
            // Taken a second early, so the check after the PIN passes for a login time at or just
            // before the test's start.
            DateTime before = DateTime.UtcNow.AddSeconds(-1);
            OpenLogin();
            // Lower-case company and user names still reach the next screen.
            TypeLogin("ceylonteaexp", "nimaljayasuriya", "Nimal2024");
            WaitForScreen<LoginPasswordActivity>();
            // The title tells an ordinary login from a first login.
            Assert.Equal("Corporate login", Text("tv_title"));
            TypeAndTap("et_corp_password", "CeylonCorp1", "btn_corp_pass_submit");
            WaitForScreen<TokenPinActivity>();
            // The session's user id is already set by the corporate password step, before any PIN.
            Assert.Equal("U1001", CorporateInfo.userID);
            Assert.Equal("Log in", Text("btn_login"));

            EnterPinToHiddenDataStop("12345678");
            // The back end records the login even though the app ends in its failure dialog.
            Assert.True(Nimal.LastLoginTime >= before, "the back end completed the login");
            Assert.NotNull(CorporateInfo.LoginTime);
            Assert.IsType<TokenPinActivity>(Phone.Top);
            Assert.Empty(Phone.Crashes);
        }

        [Fact]
        public void FirstLoginSetsANewPasswordThenAcceptsTheTerms()
        {
            OpenLogin();
            TypeLogin("CEYLONTEAEXP", "SUNETHRAPERERA", "Welcome123");
            WaitForScreen<LoginPasswordActivity>();
            Assert.Equal("First login: complete your registration", Text("tv_title"));
            TypeAndTap("et_corp_password", "CeylonCorp2", "btn_corp_pass_submit");
            WaitForScreen<TokenPinActivity>();

            TypeAndTap("et_token_number", "876543", "btn_login");
            // A 6-digit PIN is refused with this dialog, and 8 digits go through.
            Assert.Equal("The token PIN must have 8 digits.", WaitForDialog());
            Press();
            TypeAndTap("et_token_number", "87654321", "btn_login");
            WaitForScreen<FirstTimeLoginPassword>();

            User.Type("txtOldPass", "Welcome123");
            TypeAndTap("txtNewPass", "Welcome123", "btnChange");
            // A new password equal to the old one is refused with this message.
            Assert.Equal("New password should not same with last password", WaitForDialog());
            Press();
            User.Type("txtOldPass", "Welcome123");
            TypeAndTap("txtNewPass", "Sunethra2025", "btnChange");
            Assert.Equal("Login success", WaitForDialog());
            Press();
            WaitForScreen<TermsAndConActivity>();
            Assert.StartsWith("Corporate Internet Banking", Text("tncText"));
            // The back end already holds the new password. The terms stay unaccepted until Agree
            // is tapped.
            Assert.Equal("Sunethra2025", Sunethra.Password);
            Assert.False(Sunethra.TermsAccepted);

            User.Tap("remberMeCheckBox");
            User.Tap("agreeBtn");
            // Agreeing stores the acceptance even though the app then shows its failure dialog.
            Assert.Equal("The service is not available now. Please try again later.", WaitForDialog());
            Assert.True(Sunethra.TermsAccepted);
            Assert.Empty(Phone.Crashes);
        }

        [Fact]
        public void LoginRefusesWhatTheAppOrTheBankRefuses()
        {
            OpenLogin();
            TypeLogin("CEYLONTEAEXP", "", "Nimal2024");
            // An empty user name is stopped in the app. A wrong password is refused by the bank,
            // and Single checks that only one dialog opened for it.
            Assert.Equal("Please enter your corporate username.", WaitForDialog());
            Press();
            TypeLogin("CEYLONTEAEXP", "NIMALJAYASURIYA", "Wrong2024");
            Assert.Equal("The company code, user name or password is wrong.", WaitForDialog());
            Assert.Single(Phone.Dialogs);
            Press();
            Assert.IsType<LoginActivity>(Phone.Top);

            TypeLogin("CEYLONTEAEXP", "NIMALJAYASURIYA", "Nimal2024");
            WaitForScreen<LoginPasswordActivity>();
            User.Tap("btn_corp_pass_submit");
            Assert.Equal("Please enter your corporate password.", WaitForDialog());
            // The empty corporate password dialog's button is "Close", not "OK".
            Press("Close");
            TypeAndTap("et_corp_password", "CeylonCorp2", "btn_corp_pass_submit");
            Assert.Equal("The corporate password is wrong.", WaitForDialog());
            Press();
            Assert.IsType<LoginPasswordActivity>(Phone.Top);

            TypeAndTap("et_corp_password", "CeylonCorp1", "btn_corp_pass_submit");
            WaitForScreen<TokenPinActivity>();
            TypeAndTap("et_token_number", "11112222", "btn_login");
            // A wrong PIN returns to LoginActivity and clears the session's user id.
            Assert.Equal("The token PIN is wrong.", WaitForDialog());
            Press();
            WaitForScreen<LoginActivity>();
            Assert.Null(CorporateInfo.userID);
            Assert.Empty(Phone.Crashes);
        }

        [Fact]
        public void LogoutShowsTheSessionAndClosesIt()
        {
            OpenLogin();
            TypeLogin("CEYLONTEAEXP", "NIMALJAYASURIYA", "Nimal2024");
            WaitForScreen<LoginPasswordActivity>();
            TypeAndTap("et_corp_password", "CeylonCorp1", "btn_corp_pass_submit");
            WaitForScreen<TokenPinActivity>();
            EnterPinToHiddenDataStop("12345678");
            User.Start("DashBoardActivityNew");
            WaitForScreen<DashBoardActivityNew>();
            // Keeps logout at least a second after login, so the session duration below is not
            // "0s".
            System.Threading.Thread.Sleep(1100);

            User.Menu("Logout");
            Press("Yes");
            WaitForScreen<LogoutActivity>();
            Assert.Equal(CorporateInfo.LoginTime, Text("activeDateTime_R"));
            var loggedIn = DateTime.ParseExact(Text("activeDateTime_R"), Corp_RabbitMQ.MFormatter.FORMAT_DATETIME, null);
            var loggedOut = DateTime.ParseExact(Text("lastActiveDateTime_R"), Corp_RabbitMQ.MFormatter.FORMAT_DATETIME, null);
            // Only the seconds component (0–59) is compared, which equals the whole duration for
            // this short session. The worked call shows the format: 9:00 AM to 11:05 AM gives "2h
            // 5m 0s".
            Assert.Equal((loggedOut - loggedIn).Seconds + "s", Text("sessionDuration_R"));
            Assert.NotEqual("0s", Text("sessionDuration_R"));
            Assert.Equal("2h 5m 0s", Corp_RabbitMQ.MFormatter.TimeCalculate("14-12-2026 09:00:00 AM", "14-12-2026 11:05:00 AM"));
            Assert.NotNull(Nimal.LastLogoutTime);

            User.Tap("okButton");
            // The OK button opens the activity log, which must list the successful login. After
            // Back, logging out leaves only LoginActivity on the stack with no user id.
            WaitForScreen<Allactivities>();
            Assert.Contains("LOGIN | SUCCESS", User.Screen());
            User.Back();
            WaitForScreen<LogoutActivity>();
            User.Tap("logout");
            WaitForScreen<LoginActivity>();
            Assert.Null(CorporateInfo.userID);
            Assert.Single(Phone.Stack);
            Assert.Empty(Phone.Crashes);
        }

        [Fact]
        public void ForgotPasswordSetsANewOneAndTheOldIsRefused()
        {
            OpenLogin();
            // This link opens step one of the password reset.
            User.Tap("termsAndConditionsTextView");
            WaitForScreen<ForgetPasswordStepOneActivity>();
            User.Type("sdk_et_email1", "ceylonteaexp");
            User.Type("sdk_et_email2", "nimaljayasuriya");
            TypeAndTap("sdk_et_token", "12345678", "sdk_btn_confirm");
            WaitForScreen<ForgetPasswordStepTwoActivity>();
            User.Type("sdk_et_token", "Tea2025pass");
            TypeAndTap("sdk_et_confirm_token", "Tea2025pas", "sdk_btn_confirm");
            // A confirmation one character short is refused with this exact message text.
            Assert.Equal("Sdk_too_many_num_Error", WaitForDialog());
            Press();
            User.Type("sdk_et_token", "Nimal2024");
            TypeAndTap("sdk_et_confirm_token", "Nimal2024", "sdk_btn_confirm");
            // Reusing the current password is refused.
            Assert.Equal("The new password must differ from the last one.", WaitForDialog());
            Press();
            User.Type("sdk_et_token", "Tea2025pass");
            TypeAndTap("sdk_et_confirm_token", "Tea2025pass", "sdk_btn_confirm");
            WaitForScreen<ForgetPasswordAcknowledgement>();
            // The acknowledgement shows the user's email from the back end.
            Assert.Equal(Nimal.Email, Text("tv_email"));
            Assert.StartsWith("The password of NIMALJAYASURIYA has been reset", Text("sdk_tv_pwdSetMessage"));
            Assert.Equal("Tea2025pass", Nimal.Password);

            User.Tap("sdk_btn_done");
            WaitForScreen<LoginActivity>();
            TypeLogin("CEYLONTEAEXP", "NIMALJAYASURIYA", "Nimal2024");
            // After the reset the old password is refused and the new one logs in.
            Assert.Equal("The company code, user name or password is wrong.", WaitForDialog());
            Press();
            TypeLogin("CEYLONTEAEXP", "NIMALJAYASURIYA", "Tea2025pass");
            WaitForScreen<LoginPasswordActivity>();
            Assert.Empty(Phone.Crashes);
        }

        [Fact]
        public void ATileAndADrawerItemOpenTheirScreensWithTheBanksData()
        {
            // What TokenPinActivity stores from the notification fetch's reply, which the hidden-data
            // stop keeps from it: the user's permissions, as the back end gives them.
            CastHelpers.CertificatePaths.permission_Detail = Bank.PermissionsOf(Sunethra);
            var dashboard = LoginToDashboard("SUNETHRAPERERA");
            // Account summary, bill payment, always the inquiries, tasks, always the settings.
            Assert.Equal(new[] { 0, 2, 4, 5, 6 }, Corp_RabbitMQ.Permission.PermissionList());
            Assert.Contains("gridView GridView: 5 rows", User.Screen());

            User.Pick("gridView", 0);
            WaitForScreen<CorporateAccountSummaryActivityNew>();
            // The dashboard's loading overlay must be gone once the summary has opened.
            Assert.Equal(ViewStates.Gone, dashboard.FindViewById(Resource.Id.bank_frameLayout1).Visibility);
            string summary = User.Screen();
            Assert.Contains("Savings Accounts", summary);
            Assert.Contains("Current Accounts", summary);

            User.Back();
            WaitForScreen<DashBoardActivityNew>();
            User.Menu("Account Overview");
            WaitForScreen<CorporateAccountSummaryActivityNew>();
            // The same summary; only from the dashboard the "All accounts" button is hidden.
            Assert.Equal(summary + "  btn_back_sumdet Button: All accounts\n", User.Screen());
            Assert.Empty(Phone.Crashes);
        }

        [Fact]
        public void ChangePasswordThenTheNewOneLogsIn()
        {
            LoginToDashboard();
            User.Menu("Setup");
            WaitForScreen<SettingsActivity>();
            User.Tap("androidView");
            WaitForScreen<ChangePasswordActivity>();
            User.Type("et_settings_current_password", "Nimal2024");
            User.Type("et_settings_new_password", "Ceylon2025x");
            TypeAndTap("et_settings_confirm_password", "Ceylon2025y", "btn_settings_change_password");
            // A confirmation that differs from the new password ("y" against "x") is refused. This
            // dialog's button is "Back".
            Assert.Equal("The new password and its confirmation are not the same.", WaitForDialog());
            Press("Back");
            // Only the current and confirm fields are retyped. The new password field keeps its
            // earlier text.
            User.Type("et_settings_current_password", "Nimal2025");
            TypeAndTap("et_settings_confirm_password", "Ceylon2025x", "btn_settings_change_password");
            Assert.Equal("The current password is wrong.", WaitForDialog());
            Press();
            User.Type("et_settings_current_password", "Nimal2024");
            TypeAndTap("et_settings_confirm_password", "Ceylon2025x", "btn_settings_change_password");
            Assert.Equal("Your password has been changed. Please log in again.", WaitForDialog());
            // The back end has changed the password by the time the dialog shows. Pressing Back
            // leads to LogoutActivity and records the logout time.
            Assert.Equal("Ceylon2025x", Nimal.Password);
            Press("Back");
            WaitForScreen<LogoutActivity>();
            Assert.NotNull(Nimal.LastLogoutTime);

            User.Tap("logout");
            WaitForScreen<LoginActivity>();
            TypeLogin("CEYLONTEAEXP", "NIMALJAYASURIYA", "Nimal2024");
            // After the change the old password is refused and the new one logs in.
            Assert.Equal("The company code, user name or password is wrong.", WaitForDialog());
            Press();
            TypeLogin("CEYLONTEAEXP", "NIMALJAYASURIYA", "Ceylon2025x");
            WaitForScreen<LoginPasswordActivity>();
            Assert.Empty(Phone.Crashes);
        }
    }
}
