/*
 * UI tests that drive the app through AppRun against the in-process bank and check what its
 * screens show against the companies' accounts in bank.json. Each test logs in, moves through
 * screens with User taps, picks and typing, and waits for each screen before reading its texts.
 * Some tests first change the Bank's data (a balance, a removed account) so the next reply carries
 * the change. They also check that an account summary fault ends in a dialog and that
 * Phone.Crashes stays empty.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Views;
using AndroidHost;
using Xunit;

namespace MELROZO.Tests
{
    /// <summary>Accounts, behind login, against the company's accounts in bank.json.</summary>
    public class AccountTests : AppRun
    {
        /// <summary>
        /// FindAccount returns a pair; only its account is kept here. Tests change fields on it
        /// before the app asks, so the bank's next reply carries the new value.
        /// </summary>
        BankServer.Account Acc(string number) => Bank.FindAccount(number).account;

        /// <summary>Logs in and opens the drawer's account overview.</summary>
        CorporateAccountSummaryActivityNew OpenOverview()
        {
            // The drawer's menu exists only behind login, so login comes first; the wait returns
            // only once the overview is the top screen.
            LoginToDashboard();
            User.Menu("Account Overview");
            return WaitForScreen<CorporateAccountSummaryActivityNew>();
        }

        /// <summary>
        /// Builds row n's view afresh from the list's adapter (no view to reuse) and reads its
        /// texts, which the expected strings show joined by " | ".
        /// </summary>
        static string Row(string list, int n) => User.Texts(User.Find<Android.Widget.ListView>(list).Adapter.GetView(n, null, User.Find<Android.Widget.ListView>(list)));

        [Fact]
        public void OverviewListsTheCompanysAccountsByTypeWithTheirBalances()
        {
            // Made negative before the overview loads, so the deposit row below shows LKR
            // 3,500,000.00 with no minus sign and is coloured red instead.
            Acc("300400500601").Balance = -3500000m;
            OpenOverview();
            Assert.Equal("Detail | History | LKR......100 200 30 04 01 | Ceylon Tea Exporters Savings | LKR  2,400,000.00", Row("list_sav", 0));
            // Row 1 is the company's second current account; row 0 is the one the history test
            // uses.
            Assert.Equal("Detail | History | USD......200 300 40 05 02 | Ceylon Tea Exporters USD Current | USD  120,500.00", Row("list_curr", 1));
            // The amount is shown without its sign: a negative balance is the one in red.
            Assert.Equal("Detail | LKR - 300 400 50 06 01 | Ceylon Tea Exporters Deposits | LKR  3,500,000.00", Row("list_fix", 0));
            var fix = User.Find<Android.Widget.ListView>("list_fix");
            Assert.Equal(Android.Graphics.Color.Red.ToArgb(), fix.Adapter.GetView(0, null, fix).FindViewById<Android.Widget.TextView>(Resource.Id.lblAmount).CurrentTextColor);
            Assert.Equal("Detail | History | 400 500 60 07 01 | Ceylon Tea Exporters Term Loan | LKR  3,200,000.00", Row("list_loan", 0));
            // Two savings and two current accounts, one each of deposit, loan and card.
            Assert.Equal(new[] { 2, 2, 1, 1, 1 }, new[] { "list_sav", "list_curr", "list_fix", "list_loan", "list_credit" }.Select(l => User.Find<Android.Widget.ListView>(l).Count));
            // The type headers work as toggles: tapping savings shows its list and hides the
            // current accounts' list.
            User.Tap("lb_sav");
            Assert.True(User.Find("list_sav").IsShown);
            Assert.False(User.Find("list_curr").IsShown);
        }

        [Fact]
        public void EachAccountsDetailsShowItsOwnData()
        {
            OpenOverview();
            User.Pick("list_sav", 0);
            WaitForScreen<CurrentAccountsDetailsActivity>();
            var savings = Acc("100200300401");
            Assert.Equal(savings.Name, Text("tv_account_name"));
            Assert.StartsWith("SAVINGS", Text("tv_tempdata1"));
            Assert.Equal("LKR 2,450,000.00", Text("tv_current_available"));
            Assert.Equal("LKR " + savings.Earmarked.ToString("#,##0.00"), Text("tv_current_earmarked"));
            Assert.Equal("LKR 2,400,000.00", Text("tv_current_balance"));
            User.Back();
            // A "list/row/view" path taps a button inside that row rather than the row itself.
            User.Tap("list_curr/1/btnDetail");
            WaitForScreen<CurrentAccountsDetailsActivity>();
            Assert.Equal((Acc("200300400502").Name, "CA account"), (Text("tv_account_name"), Text("tv_tempdata1")));
            User.Back();
            User.Pick("list_loan", 0);
            WaitForScreen<LoanAccountsDetailsActivity>();
            Assert.Equal(("LKR 5,000,000.00", "LKR 3,200,000.00", "01/01/2027"), (Text("orgFibltxv"), Text("odBaltxv"), Text("npayDuetxv")));
            User.Back();
            User.Pick("list_fix", 0);
            WaitForScreen<FixedDepositGroupActivity>();
            Assert.Equal("LKR 3,500,000.00", Text("txtview_account_balance_amt"));
            // This deposit groups two deposits; picking the second opens its own details.
            Assert.Equal(2, User.Find<Android.Widget.ListView>("listView_pageNumber").Count);
            User.Pick("listView_pageNumber", 1);
            WaitForScreen<FixedDepositGroupDetails>();
            Assert.Equal(("300 400 50 06 12", "9.00%", "01/06/2027", "LKR 200,000.00"), (Text("adad_banumber"), Text("adad_interestrate"), Text("adad_maturitydate"), Text("adad_holdamount")));
            Assert.Empty(Phone.Crashes);
        }

        [Fact]
        public void HistoryShowsDebitsThenCreditsPageByPage()
        {
            OpenOverview();
            User.Tap("list_curr/0/btnHistory");
            WaitForScreen<CurrentAccountMiniStatementActivity>();
            var current = Acc("200300400501");
            // The first tab lists debits only, so its count is the number of the account's
            // transactions with a negative amount.
            Assert.True(Phone.WaitFor(() => User.Find<Android.Widget.ListView>("lstMiniStatementHistory").Count == current.Transactions.Count(t => t.Amount < 0)));
            Assert.Equal("26/11/2026 | Tea auction purchase | LKR  760,000.00 | LKR 4,902,250.25", Row("lstMiniStatementHistory", 0));
            User.Pick("tabs", 1);
            // The credits tab's first page holds exactly one page of rows; scrolling to its end
            // loads the rest, six rows in all, the last being the opening balance.
            Assert.True(Phone.WaitFor(() => User.Find<Android.Widget.ListView>("lstMiniStatementHistory").Count == BankServer.AccountServices.PageSize));
            Assert.Equal("29/11/2026 | Export proceeds - Moscow | LKR  848,000.50 | LKR 5,750,250.75", Row("lstMiniStatementHistory", 0));
            User.Scroll("lstMiniStatementHistory");
            Assert.True(Phone.WaitFor(() => User.Find<Android.Widget.ListView>("lstMiniStatementHistory").Count == 6));
            Assert.Equal("01/11/2026 | Balance brought forward | LKR  4,800,000.00 | LKR 4,800,000.00", Row("lstMiniStatementHistory", 5));
        }

        [Fact]
        public void ACardRowOpensTheCardAndItsStatement()
        {
            OpenOverview();
            // A card row shows the card's number and its amount, with no Detail or History
            // buttons.
            Assert.Equal("000045123 4000 0001 234 | LKR  125,400.00", Row("list_credit", 0));
            User.Pick("list_credit", 0);
            WaitForScreen<CreditCardDetailsActivity>();
            Assert.Equal(("Corporate Platinum Visa", "LKR 500,000.00", "LKR 374,600.00", "25/12/2026"),
                (Text("deposit_header2"), Text("cdetails_limit"), Text("cdetails_available_credit_line"), Text("cdetails_payment_due_date")));
            User.Tap("cardStatement");
            WaitForScreen<CreditCardTransactionHistory>();
            Assert.EndsWith("234", Text("header_transs"));
            Assert.Empty(Phone.Crashes);
        }

        [Fact]
        public void AStatementRequestIsRecordedAndTheOrderWizardEnds()
        {
            LoginToDashboard();
            // The extra preselects the account; picking index 1 then chooses it from the spinner.
            User.Start("SavingAccountAdditionalStatementRequestActivity", new Dictionary<string, string> { ["Account Number"] = "100200300401" });
            WaitForScreen<SavingAccountAdditionalStatementRequestActivity>();
            User.Pick("accountNumber", 1);
            // Typed without a leading zero, yet recorded as 2026-10-01, so the date is parsed
            // rather than kept as text.
            User.Type("dateTimeFrom", "2026-10-1");
            User.Type("dateTimeTo", "2026-11-30");
            // The forward option is what records the hold-mail code "F".
            User.Tap("rb_forward");
            User.Tap("btn_addStatReq");
            Assert.True(Phone.WaitFor(() => Phone.Dialogs.OfType<Android.App.AlertDialog>().Any(d => d.TitleText == "We have received your Request"), 10000));
            var request = Assert.Single(Bank.StatementRequests);
            Assert.Equal(("100200300401", "2026-10-01", "2026-11-30", "F"), (request.AccountNumber, request.From.ToString("yyyy-MM-dd"), request.To.ToString("yyyy-MM-dd"), request.HoldMailCode));

            User.Start("CurrentAccountOrderTaking1");
            User.Tap("CurrentAccountOrderTaking1_Proceed_Button");
            WaitForScreen<CurrentAccountOrderTaking2>();
            // The second wizard page reuses the first page's Proceed button id.
            User.Tap("CurrentAccountOrderTaking1_Proceed_Button");
            WaitForScreen<CurrentAccountOrderTaking3>();
            User.Tap("CurrentAccountOrderTaking3_ProceedBtn");
            WaitForScreen<DashBoardActivityNew>();
            // Finishing the wizard clears its screens, leaving only the dashboard on the stack.
            Assert.Single(Phone.Stack);
            Assert.Empty(Phone.Crashes);
        }

        [Fact]
        public void AnAccountTheBankNoLongerKnowsEndsInTheFaultDialog()
        {
            OpenOverview();
            // The account is removed after the overview has listed it, so its row is still there
            // but the bank refuses the details request, and the screen stays on the overview with
            // the fault's message in a dialog.
            var company = Bank.FindAccount("100200300402").company;
            company.Accounts.RemoveAll(a => a.Number == "100200300402");
            User.Pick("list_sav", 1);
            Assert.Equal("The account 100200300402 is not one of your company's accounts.", WaitForDialog());
            Assert.IsType<CorporateAccountSummaryActivityNew>(Phone.Top);
        }

        [Fact]
        public void LoadMoreWithNoMoreRowsKeepsTheRowsAndSaysSo()
        {
            OpenOverview();
            User.Tap("list_loan/0/buttonHistory");
            WaitForScreen<LoanRepaymentHistory>();
            // The first tab holds two repayments and the second five; scrolling the second finds
            // no more rows, so the not-found notice appears while the five rows stay.
            Assert.True(Phone.WaitFor(() => User.Find<Android.Widget.ListView>("listView").Count == 2));
            User.Pick("tabs", 1);
            Assert.True(Phone.WaitFor(() => User.Find<Android.Widget.ListView>("listView").Count == 5));
            User.Scroll("listView");
            Assert.True(Phone.WaitFor(() => User.Find("prod_item_notfound").Visibility == ViewStates.Visible));
            Assert.Equal(5, User.Find<Android.Widget.ListView>("listView").Count);
            Assert.Empty(Phone.Crashes);
        }
    }
}
