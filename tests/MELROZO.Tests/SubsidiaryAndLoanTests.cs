/*
 * Checks the subsidiary account tiles, the credit card scheme list and loan repayment against the
 * fake bank. The repayment tests share the Savings and Loan account numbers. Validate gets a
 * validate reply for an amount, and StepTwo opens the confirmation screen with that reply. The
 * test then types the OTP the bank issued and compares the account objects before and after. Every
 * test logs in first, because the requests and screens read the user ID and name from the session.
 */
using System.Collections.Generic;
using AndroidHost;
using CastHelpers;
using Corp_RabbitMQ;
using Xunit;

namespace MELROZO.Tests
{
    /// <summary>
    /// Subsidiary accounts, loan repayment, credit card payment. Loan repayment's step one
    /// can't open (the accounts reply reads hidden data), so its validate request is sent as step
    /// one builds it, and the rest runs through the app's screens.
    /// </summary>
    public class SubsidiaryAndLoanTests : AppRun
    {
        /// <summary>
        /// Plain account numbers; the screens show them grouped and prefixed with the currency, as
        /// in the extras that StepTwo passes.
        /// </summary>
        const string Savings = "100200300401", Loan = "400500600701";

        /// <summary>LoanRepaymentStepOneActivity's Next request.</summary>
        static OBLoanRepaymentValidate_Resp Validate(string amount, string from = Savings)
        {
            // Sends through the app's RPC helper and blocks for the typed reply. userId and
            // userName come from the session left by login, so this must run after
            // LoginToDashboard.
            return RpcHelper.SendAndReceive<OBLoanRepaymentValidate_Resp>(new ServiceHeader
            {
                serviceDest = "OBLoanRepaymentCorporateValidate",
                qname = "OBLoanRepaymentValidate",
                userId = CorporateInfo.userID,
                userName = CorporateInfo.userName,
                fromAccountNumber = from,
                toAccountNumber = Loan,
                transferCurrencyType = "LKR",
                transferAmount = amount,
                transactionDate = "2026 12 14",
            });
        }

        /// <summary>Opens step two with the extras step one passes.</summary>
        static void StepTwo(OBLoanRepaymentValidate_Resp validated, string amount)
        {
            // The accounts are passed in display form, and the validate reply is passed as its
            // ToString() text under the key step two reads.
            User.Start("LoanRepaymentStepTwoActivity", new Dictionary<string, string>
            {
                ["debitAccount"] = "LKR 100 200 30 04 01", ["creditAccount"] = "LKR 400 500 60 07 01",
                ["transferAmount"] = amount, ["transactionDate"] = "2026 12 14",
                ["loanRepaymentStepTwoDataGSON"] = validated.ToString(),
            });
            WaitForScreen<LoanRepaymentStepTwoActivity>();
        }

        /// <summary>Opens the subsidiary screen from the account overview's "All accounts" button.</summary>
        static void OpenSubsidiaries()
        {
            User.Menu("Account Overview");
            WaitForScreen<CorporateAccountSummaryActivityNew>();
            User.Tap("btn_back_sumdet");
            WaitForScreen<Root.AccountSummary.SubsidaryAccounts.SubsidiaryAccountActivity_v2>();
        }

        /// <summary>
        /// Builds row n's view straight from the adapter and joins its texts, so rows outside the
        /// visible area can be read too.
        /// </summary>
        static string Row(string list, int n)
        {
            var l = User.Find<Android.Widget.ListView>(list);
            return User.Texts(l.Adapter.GetView(n, null, l));
        }

        [Fact]
        public void ASubsidiarysAccountsAndOneAccountsDetails()
        {
            LoginToDashboard();
            OpenSubsidiaries();
            // The first subsidiary is picked on opening: its savings, current and loan accounts.
            Assert.True(Phone.WaitFor(() => User.Find("fixed_expandabletile_layout").IsShown), User.Screen());
            Assert.Equal("LKR 100 200 31 04 01 | Ceylon Tea Packaging Savings | LKR  640,000.00", Row("expandabletile_savings_lv", 0));
            Assert.Equal(1, User.Find<Android.Widget.ListView>("expandabletile_savings_lv").Count);
            Assert.Contains("Ceylon Tea Packaging Machinery Loan", Row("creditcard_expandabletile_lv", 0));
            // The first subsidiary has no loan-payment tile.
            Assert.False(User.Find("loanpay_expandabletile_layout").IsShown);

            // Picking group 2 shows that subsidiary's current account and hides the tile that was
            // shown before.
            User.Pick("caccountGrpList", 2);
            Assert.True(Phone.WaitFor(() => User.Find("loanpay_expandabletile_layout").IsShown), User.Screen());
            Assert.Contains("Nuwara Eliya Estates Current", Row("fixed_expandabletile_lv", 0));
            Assert.False(User.Find("fixed_expandabletile_layout").IsShown);

            // Tapping the current account opens its details with the name and the account type.
            User.Pick("fixed_expandabletile_lv", 0);
            WaitForScreen<CurrentAccountsDetailsActivity>();
            Assert.Equal("Nuwara Eliya Estates Current", Text("tv_account_name"));
            Assert.StartsWith("CURRENT", Text("tv_tempdata1"));
            Assert.Empty(Phone.Crashes);
        }

        [Fact]
        public void ASubsidiaryWithNoAccounts()
        {
            LoginToDashboard();
            OpenSubsidiaries();
            Assert.True(Phone.WaitFor(() => User.Find("fixed_expandabletile_layout").IsShown), User.Screen());
            // Subsidiary 1 has no accounts: the error text shows and every account tile is hidden.
            User.Pick("caccountGrpList", 1);
            Assert.True(Phone.WaitFor(() => User.Find("error_txt").IsShown), User.Screen());
            Assert.Equal("No data available", Text("error_txt"));
            foreach (var tile in new[] { "fixed_expandabletile_layout", "expandabletile_savings_layout", "loanpay_expandabletile_layout", "creditcard_expandabletile_layout", "transfer_expandabletile_layout" })
                Assert.False(User.Find(tile).IsShown, tile);
        }

        /// <summary>Nothing in the app opens the credit card payment, so it is opened by name.</summary>
        [Fact]
        public void CreditCardPaymentListsTheCardSchemes()
        {
            LoginToDashboard();
            User.Start("CreditCardPaymentStepOneActivity");
            WaitForScreen<Root.CreditCard.CreditCardPaymentStepOneActivity>();
            // The first three rows, read from the adapter, must be the card schemes in this order.
            Assert.Equal(new[] { "Visa", "MasterCard", "American Express" }, new[] { Row("lstCardSchemeChoice", 0), Row("lstCardSchemeChoice", 1), Row("lstCardSchemeChoice", 2) });
            Assert.Empty(Phone.Crashes);
        }

        [Fact]
        public void LoanRepaymentIsConfirmedWithTheBanksOtp()
        {
            LoginToDashboard();
            // FindAccount returns the bank's own account objects, so reading them after the
            // repayment shows the new amounts.
            var (_, from) = Bank.FindAccount(Savings);
            var (_, loan) = Bank.FindAccount(Loan);
            decimal balance = from.Balance, owed = loan.Outstanding;

            // Amounts are sent as text with thousands separators, the same form step two displays.
            var validated = Validate("150,000.00");
            Assert.Null(validated.fault);
            StepTwo(validated, "150,000.00");
            // The bank adds a 250.00 charge, so the source account is debited 150,000 + 250 =
            // 150,250.
            Assert.Equal("250.00", Text("chargesText"));
            Assert.Equal("Amount: 150,000.00", Text("debitText"));

            // The OTP is read from the bank's record of this user's pending repayment.
            User.Type("otpText", Bank.Repayments[CorporateInfo.userID].Otp);
            User.Tap("proceedButton");
            WaitForScreen<LoanRepaymentAcknowledgementActivity>();
            Assert.Equal("SUCCESS", Text("serviceText"));
            // The acknowledgement's reference is that of the last transaction on the source
            // account.
            Assert.Equal(from.Transactions[^1].Reference, Text("referenceNumber"));
            Assert.Equal("LKR  150,000.00", Text("debitText"));
            // The source loses 150,250 including the charge, while the loan's outstanding amount
            // drops by the 150,000 paid.
            Assert.Equal(balance - 150250m, from.Balance);
            Assert.Equal(owed - 150000m, loan.Outstanding);
            User.Tap("proceedButton");
            WaitForScreen<PaymentServicesActivity>();
        }

        [Fact]
        public void AWrongOtpIsRefused()
        {
            LoginToDashboard();
            var (_, loan) = Bank.FindAccount(Loan);
            StepTwo(Validate("1,000.00"), "1,000.00");
            // Chooses a six-digit code that is sure to differ from the issued OTP.
            User.Type("otpText", "000000" == Bank.Repayments[CorporateInfo.userID].Otp ? "111111" : "000000");
            User.Tap("proceedButton");
            Assert.Equal("The OTP is wrong.", WaitForDialog());
            Assert.IsType<LoanRepaymentStepTwoActivity>(Phone.Top);
            // The loan stays at its starting outstanding amount of 3,200,000, so the refused OTP
            // moved no money.
            Assert.Equal(3200000m, loan.Outstanding);
        }
    }
}
