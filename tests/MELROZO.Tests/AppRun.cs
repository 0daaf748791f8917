using System;
using System.IO;
using System.Linq;
using AndroidHost;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MELROZO.Tests
{
    /// <summary>
    /// Starts the app on the phone stand-in, from Start, the way the device does, with the bank's back
    /// end running in this process against the real broker (fresh data from bank.json for each test).
    /// </summary>
    public abstract class AppRun : IDisposable
    {
        protected readonly BankServer.Server Server;
        protected BankServer.Bank Bank => Server.Bank;

        protected AppRun()
        {
            Phone.Boot(typeof(Start).Assembly);
            CastHelpers.CertificatePaths.ReplyTimeout = 20000;
            // A fresh phone is a fresh app process: no session left from an earlier test.
            CorporateInfo.ClearAllData();
            CastHelpers.CertificatePaths.permission_Detail = null;
            Server = BankServer.Server.Start(Path.Combine(AppContext.BaseDirectory, "bank.json"));
        }

        public virtual void Dispose()
        {
            // Requests still in flight get their replies before the next test's phone starts.
            Phone.Idle(300, 3000);
            Phone.Exit();
            Server.Dispose();
        }

        protected static void LaunchToMain()
        {
            Phone.Launch();
            Assert.True(Phone.WaitFor(() => Phone.Top is MainActivity, 8000), "the main screen did not open");
            Phone.Idle(200);
        }

        /// <summary>
        /// Logs the bank.json user in through the app (main screen → Personal → LoginActivity →
        /// LoginPasswordActivity's corporate password, which sets the session), then opens the
        /// dashboard by name, as the device's `start DashBoardActivityNew` does (the token-PIN step's
        /// last reply reads hidden data and ends in the app's failure dialog).
        /// </summary>
        protected DashBoardActivityNew LoginToDashboard(string userName = "NIMALJAYASURIYA")
        {
            var user = Bank.Data.Users.Find(u => u.UserName == userName);
            LaunchToMain();
            User.Tap("personalBtn");
            WaitForScreen<LoginActivity>();
            User.Type("companyCodeTxtBox", user.CompanyCode);
            User.Type("userNameTxtBox", user.UserName);
            User.Type("passwordTxtBox", user.Password);
            User.Tap("okBtn");
            WaitForScreen<LoginPasswordActivity>();
            User.Type("et_corp_password", user.CorporatePassword);
            User.Tap("btn_corp_pass_submit");
            Assert.True(Phone.WaitFor(() => Phone.Top is TokenPinActivity), "the corporate password was not taken\n" + User.Screen());
            Assert.Equal(user.Id, CorporateInfo.userID);
            User.Start("DashBoardActivityNew");
            return WaitForScreen<DashBoardActivityNew>();
        }

        protected static T WaitForScreen<T>(int ms = 15000) where T : Android.App.Activity
        {
            Assert.True(Phone.WaitFor(() => Phone.Top is T, ms), "expected " + typeof(T).Name + ", on " + string.Join(" > ", Phone.Stack.Select(a => a.GetType().Name + (a is BaseActivity b && b.IndicatorAppear ? " (loading)" : ""))) + "\n" + User.Screen());
            Phone.Idle(200);
            return (T)Phone.Top;
        }

        /// <summary>Waits for the top dialog and returns its message.</summary>
        protected static string WaitForDialog(int ms = 15000)
        {
            Assert.True(Phone.WaitFor(() => Phone.Dialogs.Count > 0, ms), "no dialog\n" + User.Screen());
            var d = Phone.Dialogs[Phone.Dialogs.Count - 1] as Android.App.AlertDialog;
            return d?.MessageText;
        }

        protected static string Text(string id) => User.Find<Android.Widget.TextView>(id).Text;
    }
}
