// The bank's back end's working replacement (stand-in for a server that can't be had): the companies'
// accounts in bank.json, and the one way money moves (Post), which every payment and transfer uses.
using System;
using System.Collections.Generic;
using System.Linq;

namespace BankServer
{
    public sealed partial class Company
    {
        public List<Account> Accounts { get; set; } = new List<Account>();
    }

    /// <summary>An account of a company: Type is SAVINGS, CURRENT, FIXED (a fixed-deposit group, or one of its
    /// Deposits), LOAN or CREDITCARD.</summary>
    public sealed partial class Account
    {
        public string Number { get; set; }
        public string Type { get; set; }
        public string Name { get; set; }
        public string Currency { get; set; }
        public string BranchCode { get; set; }
        public string ProductCode { get; set; }
        public string Status { get; set; } = "ACTIVE";
        public decimal Balance { get; set; }
        public decimal Available { get; set; }
        /// <summary>Newest last.</summary>
        public List<AccountTransaction> Transactions { get; set; } = new List<AccountTransaction>();

        // What the detail screens show. Dates are yyyy-MM-dd. LOAN and CREDITCARD balances are
        // negative (what is owed): a repayment is a Post of a positive amount.
        public string BranchName { get; set; }
        public string ProductName { get; set; }
        public string Opened { get; set; }
        public string LastStatementDate { get; set; }
        public string LastDepositDate { get; set; }
        public string InterestRate { get; set; }
        public decimal Earmarked { get; set; }
        public decimal PendingClearance { get; set; }
        public decimal OverdraftLimit { get; set; }
        /// <summary>FIXED: the deposits of a fixed-deposit group (each a FIXED account).</summary>
        public List<Account> Deposits { get; set; }
        public decimal Hold { get; set; }
        public string EffectiveDate { get; set; }
        public string MaturityDate { get; set; }
        public string Term { get; set; }
        public string TermCode { get; set; }
        public string InterestTerm { get; set; }
        public string InterestTermCode { get; set; }
        public string InterestDisposition { get; set; }
        public decimal MaturityAmount { get; set; }
        /// <summary>LOAN.</summary>
        public decimal OriginalAmount { get; set; }
        public string OriginalDate { get; set; }
        public string NextDueDate { get; set; }
        public decimal Installment { get; set; }
        public decimal AdvancePayment { get; set; }
        public decimal MiscCost { get; set; }
        public decimal OtherCharges { get; set; }
        /// <summary>CREDITCARD.</summary>
        public decimal CreditLimit { get; set; }
        public string OwnerName { get; set; }
        public string CardStartDate { get; set; }
        public string ExpiryDate { get; set; }
        public string PaymentDueDate { get; set; }
        public decimal MinimumPayment { get; set; }
        public decimal LastPaymentAmount { get; set; }
        public string LastPaymentDate { get; set; }
        public string NextStatementDate { get; set; }

        /// <summary>What is owed on a LOAN or CREDITCARD.</summary>
        public decimal Outstanding => -Balance;
    }

    public sealed class AccountTransaction
    {
        public DateTime Date { get; set; }
        public string Description { get; set; }
        /// <summary>Credit positive, debit negative.</summary>
        public decimal Amount { get; set; }
        public string Reference { get; set; }
        public decimal BalanceAfter { get; set; }
    }

    /// <summary>An additional-statement request the bank has recorded.</summary>
    public sealed class StatementRequest
    {
        public string Reference { get; set; }
        public string UserId { get; set; }
        public string AccountNumber { get; set; }
        public DateTime From { get; set; }
        public DateTime To { get; set; }
        public string HoldMailCode { get; set; }
    }

    public sealed partial class Bank
    {
        /// <summary>The last page of credits sent, by user and account (AccountServices).</summary>
        public Dictionary<string, int> StatementPages { get; } = new Dictionary<string, int>();

        public List<StatementRequest> StatementRequests { get; } = new List<StatementRequest>();

        /// <summary>The company that owns the account, with the account; nulls when no company holds it.</summary>
        public (Company company, Account account) FindAccount(string number)
        {
            foreach (var c in Data.Companies)
            {
                var a = c.Accounts.FirstOrDefault(x => x.Number == number)
                    ?? c.Accounts.Where(x => x.Deposits != null).SelectMany(x => x.Deposits).FirstOrDefault(x => x.Number == number);
                if (a != null) return (c, a);
            }
            return (null, null);
        }

        /// <summary>Moves money on an account (negative = debit) and records it in its history.</summary>
        public AccountTransaction Post(Account account, decimal amount, string description, string reference)
        {
            account.Balance += amount;
            account.Available += amount;
            var t = new AccountTransaction { Date = DateTime.Now, Description = description, Amount = amount, Reference = reference, BalanceAfter = account.Balance };
            account.Transactions.Add(t);
            return t;
        }
    }
}
