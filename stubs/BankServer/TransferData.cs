// The bank's back end's working replacement (stand-in for a server that can't be had): what transfers
// between accounts need from bank.json — the companies' favourite (third-party) accounts, the
// date limits of dated and repeating transfers, the fee of a favourite-account transfer — and the
// dated transfers accepted for later.
using System;
using System.Collections.Generic;

namespace BankServer
{
    public sealed partial class BankData
    {
        public TransferRules Transfers { get; set; } = new TransferRules();
    }

    public sealed class TransferRules
    {
        /// <summary>The currency of the forex rates and of the fee.</summary>
        public string LocalCurrency { get; set; }
        /// <summary>How many days ahead a dated transfer may be set (maxFutureDate).</summary>
        public int FutureDays { get; set; }
        /// <summary>How many days ahead a repeating transfer may run (maxRecurringDate).</summary>
        public int RecurringDays { get; set; }
        /// <summary>The fee of a transfer to a favourite account, in the local currency.</summary>
        public decimal FavouriteFee { get; set; }
        public List<FavouriteAccount> Favourites { get; set; } = new List<FavouriteAccount>();
    }

    /// <summary>A company's favourite account: an account of another company of this bank.</summary>
    public sealed class FavouriteAccount
    {
        public string Company { get; set; }
        public string Account { get; set; }
        public string Nickname { get; set; }
    }

    /// <summary>A transfer accepted for a later date (or a repeating one): no money has moved yet.</summary>
    public sealed class ScheduledTransfer
    {
        public string Reference { get; set; }
        public string From { get; set; }
        public string To { get; set; }
        public decimal Amount { get; set; }
        public string Currency { get; set; }
        public string TransferType { get; set; }
        public string StartDate { get; set; }
        public string EndDate { get; set; }
    }

    public sealed partial class Bank
    {
        public List<ScheduledTransfer> ScheduledTransfers { get; } = new List<ScheduledTransfer>();
    }
}
