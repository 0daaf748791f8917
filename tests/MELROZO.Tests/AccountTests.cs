using System.Linq;
using AndroidHost;
using Xunit;
using Xunit.Abstractions;

namespace MELROZO.Tests
{
    /// <summary>Accounts (J10–J14) from the dashboard, against the company's accounts in bank.json.</summary>
    public class AccountTests : AppRun
    {
        readonly ITestOutputHelper output;
        public AccountTests(ITestOutputHelper output) { this.output = output; }

        [Fact]
        public void Explore()
        {
            LoginToDashboard();
            User.Menu("Account Overview");
            WaitForScreen<CorporateAccountSummaryActivityNew_v2>();
            output.WriteLine(User.Screen());
            User.Pick("listView", 0);
            output.WriteLine(User.Screen());
            User.Pick("listView", 1);
            WaitForScreen<CurrentAccountsDetailsActivity>();
            output.WriteLine(User.Screen());
            User.Back();
            User.Pick("listView", 3);
            output.WriteLine(User.Screen());
            User.TapInRow("listView", 4, "buttonLayoutAccountHistory");
            WaitForScreen<CurrentAccountMiniStatementActivity>();
            output.WriteLine(User.Screen());
            User.Pick("tabs", 1);
            Phone.Idle(1500);
            output.WriteLine(User.Screen());
            User.Scroll("lstMiniStatementHistory");
            Phone.Idle(1500);
            output.WriteLine(User.Screen());
            User.Scroll("lstMiniStatementHistory");
            Phone.Idle(1500);
            output.WriteLine(User.Screen());
            User.Back();
            User.Pick("listView", 6);
            User.Pick("listView", 8);
            output.WriteLine(User.Screen());
            User.Pick("listView", 9);
            WaitForScreen<FixedDepositGroupActivity>();
            output.WriteLine(User.Screen());
            User.Pick("listView_pageNumber", 1);
            WaitForScreen<FixedDepositGroupDetails>();
            output.WriteLine(User.Screen());
            User.Back(); User.Back();
            User.Pick("listView", 7);
            WaitForScreen<LoanAccountsDetailsActivity>();
            output.WriteLine(User.Screen());
            User.Back();
            User.TapInRow("listView", 7, "buttonLayoutAccountHistory");
            WaitForScreen<LoanRepaymentHistory>();
            output.WriteLine(User.Screen());
            User.Pick("tabs", 1);
            Phone.Idle(1500);
            output.WriteLine(User.Screen());
        }
    }
}
