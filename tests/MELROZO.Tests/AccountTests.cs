using System.Collections.Generic;
using System.Linq;
using Android.Views;
using AndroidHost;
using Xunit;

namespace MELROZO.Tests
{
    /// <summary>Accounts (J10–J14), behind login, against the company's accounts in bank.json.</summary>
    public class AccountTests : AppRun
    {
        BankServer.Account Acc(string number) => Bank.FindAccount(number).account;

        /// <summary>Logs in and opens the drawer's account overview.</summary>
        CorporateAccountSummaryActivityNew_v2 OpenOverview()
        {
            LoginToDashboard();
            User.Menu("Account Overview");
            return WaitForScreen<CorporateAccountSummaryActivityNew_v2>();
        }

        static string Row(string list, int n) => User.Texts(User.Find<Android.Widget.ListView>(list).Adapter.GetView(n, null, User.Find<Android.Widget.ListView>(list)));

        [Fact]
        public void J10_OverviewListsTheCompanysAccountsByTypeWithTheirBalances()
        {
            OpenOverview();
            Assert.Contains("[0] Savings Accounts\n", User.Screen().Replace("\r", ""));
            User.Pick("listView", 0);
            User.Pick("listView", 3);
            Assert.Equal("Detail | History | Deposit | LKR 100 200 30 04 01 | Ceylon Tea Exporters Savings | Available Balance | LKR  2,400,000.00", Row("listView", 1));
            Assert.Equal("Detail | History | Deposit | USD 200 300 40 05 02 | Ceylon Tea Exporters USD Current | Available Balance | USD  120,500.00", Row("listView", 5));
            Assert.Equal(new[] { "Savings Accounts", "Current Accounts", "Loans", "Fixed Deposits" }, new[] { 0, 3, 6, 7 }.Select(i => Row("listView", i)));
        }

        [Fact]
        public void J11_EachAccountsDetailsShowItsOwnData()
        {
            OpenOverview();
            User.Pick("listView", 0);
            User.Pick("listView", 1);
            WaitForScreen<CurrentAccountsDetailsActivity>();
            var savings = Acc("100200300401");
            Assert.Equal(savings.Name, Text("tv_account_name"));
            Assert.Equal("LKR 2,450,000.00", Text("tv_current_available"));
            Assert.Equal("LKR " + savings.Earmarked.ToString("#,##0.00"), Text("tv_current_earmarked"));
            Assert.Equal("LKR 2,400,000.00", Text("tv_current_balance"));
            User.Back();
            User.Pick("listView", 4);
            User.Pick("listView", 5);
            WaitForScreen<LoanAccountsDetailsActivity>();
            Assert.Equal(("LKR 5,000,000.00", "LKR 3,200,000.00", "01/01/2027"), (Text("orgFibltxv"), Text("odBaltxv"), Text("npayDuetxv")));
            User.Back();
            User.Pick("listView", 6);
            User.Pick("listView", 7);
            WaitForScreen<FixedDepositGroupActivity>();
            Assert.Equal("LKR 3,500,000.00", Text("txtview_account_balance_amt"));
            Assert.Equal(2, User.Find<Android.Widget.ListView>("listView_pageNumber").Count);
            User.Pick("listView_pageNumber", 1);
            WaitForScreen<FixedDepositGroupDetails>();
            Assert.Equal(("300 400 50 06 12", "9.00%", "01/06/2027", "LKR 200,000.00"), (Text("adad_banumber"), Text("adad_interestrate"), Text("adad_maturitydate"), Text("adad_holdamount")));
            Assert.Empty(Phone.Crashes);
        }

        [Fact]
        public void J12_HistoryShowsDebitsThenCreditsPageByPage()
        {
            OpenOverview();
            User.Pick("listView", 1);
            User.Tap("listView/2/buttonLayoutAccountHistory");
            WaitForScreen<CurrentAccountMiniStatementActivity>();
            var current = Acc("200300400501");
            Assert.True(Phone.WaitFor(() => User.Find<Android.Widget.ListView>("lstMiniStatementHistory").Count == current.Transactions.Count(t => t.Amount < 0)));
            Assert.Equal("26/11/2026 | Tea auction purchase | LKR  760,000.00 | LKR 4,902,250.25", Row("lstMiniStatementHistory", 0));
            User.Pick("tabs", 1);
            Assert.True(Phone.WaitFor(() => User.Find<Android.Widget.ListView>("lstMiniStatementHistory").Count == BankServer.AccountServices.PageSize));
            Assert.Equal("29/11/2026 | Export proceeds - Moscow | LKR  848,000.50 | LKR 5,750,250.75", Row("lstMiniStatementHistory", 0));
            User.Scroll("lstMiniStatementHistory");
            Assert.True(Phone.WaitFor(() => User.Find<Android.Widget.ListView>("lstMiniStatementHistory").Count == 6));
            Assert.Equal("01/11/2026 | Balance brought forward | LKR  4,800,000.00 | LKR 4,800,000.00", Row("lstMiniStatementHistory", 5));
        }

        [Fact]
        public void J13_ACardRowOpensTheCardAndItsStatement()
        {
            // CorporateAccountSummaryActivityNew, the version with the cards, started with the
            // summary its callers send ("message").
            var summary = OpenOverview().Intent.GetStringExtra("message");
            User.Start("CorporateAccountSummaryActivityNew", new Dictionary<string, string> { ["message"] = summary });
            WaitForScreen<CorporateAccountSummaryActivityNew>();
            User.Tap("lb_credit");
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
        public void J14_AStatementRequestIsRecordedAndTheOrderWizardEnds()
        {
            LoginToDashboard();
            User.Start("SavingAccountAdditionalStatementRequestActivity", new Dictionary<string, string> { ["Account Number"] = "100200300401" });
            WaitForScreen<SavingAccountAdditionalStatementRequestActivity>();
            User.Pick("accountNumber", 1);
            User.Type("dateTimeFrom", "2026-10-1");
            User.Type("dateTimeTo", "2026-11-30");
            User.Tap("rb_forward");
            User.Tap("btn_addStatReq");
            Assert.True(Phone.WaitFor(() => Phone.Dialogs.OfType<Android.App.AlertDialog>().Any(d => d.TitleText == "We have received your Request"), 10000));
            var request = Assert.Single(Bank.StatementRequests);
            Assert.Equal(("100200300401", "2026-10-01", "2026-11-30", "F"), (request.AccountNumber, request.From.ToString("yyyy-MM-dd"), request.To.ToString("yyyy-MM-dd"), request.HoldMailCode));

            User.Start("CurrentAccountOrderTaking1");
            User.Tap("CurrentAccountOrderTaking1_Proceed_Button");
            WaitForScreen<CurrentAccountOrderTaking2>();
            User.Tap("CurrentAccountOrderTaking1_Proceed_Button");
            WaitForScreen<CurrentAccountOrderTaking3>();
            User.Tap("CurrentAccountOrderTaking3_ProceedBtn");
            WaitForScreen<DashBoardActivityNew>();
            Assert.Single(Phone.Stack);
            Assert.Empty(Phone.Crashes);
        }

        [Fact]
        public void AnAccountTheBankNoLongerKnowsEndsInTheFaultDialog()
        {
            OpenOverview();
            User.Pick("listView", 0);
            var company = Bank.FindAccount("100200300402").company;
            company.Accounts.RemoveAll(a => a.Number == "100200300402");
            User.Pick("listView", 2);
            Assert.Equal("The account 100200300402 is not one of your company's accounts.", WaitForDialog());
            Assert.IsType<CorporateAccountSummaryActivityNew_v2>(Phone.Top);
        }

        [Fact]
        public void AStatementRequestEndingBeforeItStartsIsRefused()
        {
            LoginToDashboard();
            User.Start("SavingAccountAdditionalStatementRequestActivity", new Dictionary<string, string> { ["Account Number"] = "100200300401" });
            WaitForScreen<SavingAccountAdditionalStatementRequestActivity>();
            User.Pick("accountNumber", 1);
            User.Type("dateTimeFrom", "2026-11-30");
            User.Type("dateTimeTo", "2026-11-1");
            User.Tap("btn_addStatReq");
            WaitForDialog();
            Assert.Empty(Bank.StatementRequests);
        }

        [Fact]
        public void LoadMoreWithNoMoreRowsKeepsTheRowsAndSaysSo()
        {
            OpenOverview();
            User.Pick("listView", 2);
            User.Tap("listView/3/buttonLayoutAccountHistory");
            WaitForScreen<LoanRepaymentHistory>();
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
