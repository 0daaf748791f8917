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

    /// <summary>An account of a company: Type is SAVINGS, CURRENT, FIXED, LOAN or CREDITCARD.</summary>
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

    public sealed partial class Bank
    {
        /// <summary>The company that owns the account, with the account; nulls when no company holds it.</summary>
        public (Company company, Account account) FindAccount(string number)
        {
            foreach (var c in Data.Companies)
            {
                var a = c.Accounts.FirstOrDefault(x => x.Number == number);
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
