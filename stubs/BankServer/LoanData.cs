// The bank's back end's working replacement (stand-in for a server that can't be had): loan
// repayments — the fee bank.json sets, and each user's repayment that was validated and waits
// for the one-time password the bank sent for it.
using System.Collections.Generic;

namespace BankServer
{
    public sealed partial class BankData
    {
        /// <summary>The processing fee of a loan repayment, debited with it.</summary>
        public decimal LoanRepaymentFee { get; set; }
    }

    /// <summary>A validated repayment: the confirm step (which sends only the amount and the OTP)
    /// carries it out.</summary>
    public sealed class PendingRepayment
    {
        public Account From { get; set; }
        public Account Loan { get; set; }
        public decimal Amount { get; set; }
        public decimal Fee { get; set; }
        public string Otp { get; set; }
    }

    public sealed partial class Bank
    {
        /// <summary>By user id: the last repayment the user validated, until it is confirmed.</summary>
        public Dictionary<string, PendingRepayment> Repayments { get; } = new Dictionary<string, PendingRepayment>();
    }
}
