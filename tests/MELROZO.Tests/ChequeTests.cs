/*
 * Checks the cheque services reached from the drawer against the bank's cheque books and charges.
 * OpenChequeServices logs in as the given user, loads that user's permissions as the last login
 * step would, and opens the services screen. From there each test walks one tile's steps. Tests
 * read charges and balances before acting, then compare the bank's requests, transactions and
 * cheque statuses afterwards. Rows renders every row of a list as its joined texts for column
 * checks.
 */
using System.Linq;
using AndroidHost;
using Android.Widget;
using Xunit;

namespace MELROZO.Tests
{
    /// <summary>Cheque book request, stop cheques, cheque status: drawer "Cheque
    /// Management" → ChequeServicesActivity's tiles, against the bank's cheque books of bank.json.</summary>
    public class ChequeTests : AppRun
    {
        const string Current = "200300400501"; // CEYLONTEAEXP's LKR current account, book CB0001 = 000101-000125

        BankServer.Account Account => Bank.FindAccount(Current).account;

        /// <summary>Logs in, loads the user's permissions the way the login's last step (TokenPinActivity,
        /// which stops at hidden data) would, and opens cheque services from the drawer.</summary>
        void OpenChequeServices(string userName = "NIMALJAYASURIYA")
        {
            // The default user is expected to see all three tiles.
            LoginToDashboard(userName);
            CastHelpers.CertificatePaths.permission_Detail = Bank.PermissionsOf(Bank.FindUser(CorporateInfo.userID));
            User.Menu("Cheque Management");
            WaitForScreen<ChequeServicesActivity>();
        }

        static string[] Rows(string id)
        {
            var list = User.Find<ListView>(id);
            // Each row is built through the adapter with no view to reuse, so it reads what the
            // list would display, not a cached view.
            return Enumerable.Range(0, list.Count).Select(i => User.Texts(list.Adapter.GetView(i, null, list))).ToArray();
        }

        [Fact]
        public void BookRequestDebitsTheChargesAndAcknowledgesWithTheBanksReference()
        {
            // The book charge is the sum of every LKR charge for the BOOK service; the balance is
            // read before any step runs.
            decimal before = Account.Balance, charges = Bank.Data.Cheques.Charges.Where(c => c.Service == "BOOK" && c.Currency == "LKR").Sum(c => c.Amount);
            OpenChequeServices();
            Assert.All(new[] { "stopChequeBookRequest", "chequeRequest", "chequeStatusService" }, t => Assert.True(User.Find(t).IsShown, t));
            User.Tap("stopChequeBookRequest");
            WaitForScreen<ChequeBookRequestStepOneActivity>();
            User.Tap("button");
            WaitForScreen<ChequeBookRequestStepTwoActivity>();
            // Branch item 1 records as "002", and quantity item 1 as 2 books.
            User.Pick("branch", 1);
            User.Pick("spinnerQuantity", 1);
            User.Type("txtRemark", "Kandy office");
            User.Tap("requestButton");
            WaitForScreen<ChequeBookRequestStepThreeActivity>();
            // The confirmation shows the charge with two decimals and no thousands separator.
            Assert.Contains("LKR " + charges.ToString("0.00"), User.Texts(User.Find("confirmLinearLayout")));
            User.Tap("button");
            WaitForScreen<ChequeBookRequestAcknowledgement>();

            var request = Assert.Single(Bank.ChequeBookRequests);
            Assert.Equal((Current, "002", 2, "Kandy office"), (request.Account, request.Branch, request.Books, request.Remark));
            Assert.Equal(before - charges, Account.Balance);
            Assert.Equal(request.Reference, Account.Transactions.Last().Reference);
            Assert.Contains("Reference number | " + request.Reference, User.Texts(User.Find("main_linear_layout")));
        }

        [Fact]
        public void StoppedRangeShowsAsStoppedInTheStatusInquiry()
        {
            // Stopping uses a single LKR STOP fee per cheque.
            decimal before = Account.Balance, fee = Bank.Data.Cheques.Charges.Single(c => c.Service == "STOP" && c.Currency == "LKR").Amount;
            OpenChequeServices();
            User.Tap("chequeRequest");
            WaitForScreen<StopChequeStepOne>();
            User.Pick("sp_stop_cheque_reasons", 1);
            User.Tap("radio_range_cheque");
            User.Type("edit_stop_cheque_range_from", "000104");
            User.Type("edit_stop_cheque_range_to", "000106");
            User.Tap("btn_stop_cheque_next");
            WaitForScreen<StopChequeStepTwo>();
            Assert.Equal("000104 - 000106", Text("etChequeNo"));
            // The range 000104 to 000106 covers 3 cheques, so the total is 3 times the fee, shown
            // after two spaces.
            Assert.Equal("LKR  " + (3 * fee).ToString("#,##0.00"), Text("tvTotal"));
            User.Tap("btnSubmit");
            WaitForScreen<StopChequeAcknowledgement>();
            // The acknowledgement shows the reference of the debit just made.
            Assert.Equal(Account.Transactions.Last().Reference, Text("ViewPromptObject"));
            Assert.Equal(before - 3 * fee, Account.Balance);

            User.Tap("ConfirmBtn");
            WaitForScreen<ChequeServicesActivity>();
            User.Tap("chequeStatusService");
            WaitForScreen<ChequeStatusInquiryOne>();
            // opt1 selects the range inquiry; the next step's button is named btnBack.
            User.Tap("opt1");
            User.Type("txtRangeChequeNumberStart", "000101");
            User.Type("txtRangeChequeNumberEnd", "000107");
            User.Tap("btnBack");
            WaitForScreen<ChequeStatusInquiryTwo>();
            // The fourth column of an inquiry row is the book id, and only book CB0001 matches
            // 000101 to 000107.
            Assert.Equal(new[] { "CB0001" }, Rows("CheStatusInq").Select(r => r.Split(" | ")[3]));
            User.Pick("CheStatusInq", 0);
            WaitForScreen<ChequeStatusEnquiryThree>();
            Assert.Equal("000101 to 000107", Text("CheckStatus_Enquiry_checkBooknmb"));
            // One status per cheque from 000101 to 000107: two paid, one unpaid, the three just
            // stopped, then one unpaid.
            Assert.Equal(new[] { "PAID", "PAID", "UNPAID", "STOPPED", "STOPPED", "STOPPED", "UNPAID" },
                Rows("che_status_list").Select(r => r.Split(" | ").Last()));
            // Reason item 1 is stored as STOLEN on every stopped cheque.
            Assert.All(Bank.Data.Cheques.Books[0].Cheques.Where(c => c.Status == "STOPPED"), c => Assert.Equal("STOLEN", c.Reason));
        }

        [Fact]
        public void TilesFollowTheUsersPermissions()
        {
            OpenChequeServices("SUNETHRAPERERA"); // no cheque permission; no permission guards stopping a cheque
            // Only the stop-cheque tile shows for this user.
            Assert.Equal(new[] { false, true, false }, new[] { "stopChequeBookRequest", "chequeRequest", "chequeStatusService" }.Select(t => User.Find(t).IsShown));
        }

        [Fact]
        public void TheScreensCheckTheChequeNumbersBeforeAsking()
        {
            OpenChequeServices();
            User.Tap("chequeRequest");
            WaitForScreen<StopChequeStepOne>();
            User.Tap("btn_stop_cheque_next");
            // Proceeding without any cheque number is refused with the shared string.
            Assert.Equal(StopChequeStrings.labelErrorMessageNoChequeNumber, WaitForDialog());
            User.Dialog("Continue");
            User.Tap("radio_range_cheque");
            User.Type("edit_stop_cheque_range_from", "000110");
            User.Type("edit_stop_cheque_range_to", "000108");
            User.Tap("btn_stop_cheque_next");
            // The range 000110 to 000108 is refused; the message shows the number without its
            // leading zeros.
            Assert.Equal("The last cheque number must not be less than 110.", WaitForDialog());
            User.Dialog("Continue");
            // The app is let settle after the dialog closes, before Back is pressed.
            Phone.Idle(300);
            User.Back();
            WaitForScreen<ChequeServicesActivity>();
            User.Tap("chequeStatusService");
            WaitForScreen<ChequeStatusInquiryOne>();
            User.Tap("btnBack");
            Assert.Equal("Please enter the cheque number.", WaitForDialog());
            Phone.Idle(500);
            // The status inquiry stays on its first screen after the refusal.
            Assert.IsType<ChequeStatusInquiryOne>(Phone.Top);
            // None of these refusals may stop a cheque in the first book.
            Assert.DoesNotContain(Bank.Data.Cheques.Books[0].Cheques, c => c.Status == "STOPPED");
        }

        [Fact]
        public void StoppingAPaidChequeIsRefused()
        {
            decimal before = Account.Balance;
            OpenChequeServices();
            User.Tap("chequeRequest");
            WaitForScreen<StopChequeStepOne>();
            User.Type("edit_stop_cheque_single", "000102");
            User.Tap("btn_stop_cheque_next");
            // Cheque 000102 is already paid, so the bank refuses the stop. The step-one screen
            // stays on top and the balance is unchanged.
            Assert.Equal("Cheque 000102 has already been paid.", WaitForDialog());
            Phone.Idle(500);
            Assert.IsType<StopChequeStepOne>(Phone.Top);
            Assert.Equal(before, Account.Balance);
            Assert.Empty(Phone.Crashes);
        }
    }
}
