// The bank's back end's working replacement (stand-in for a server that can't be had): the bills
// section of bank.json (billers, each company's favourite bills, presented e-bills and auto bill
// payments) and what the bill services keep between two steps of one payment.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace BankServer
{
    public sealed partial class BankData
    {
        public BillBook Bills { get; set; } = new BillBook();
    }

    public sealed class BillBook
    {
        public List<Biller> Billers { get; set; } = new List<Biller>();
        public List<FavouriteBill> Favourites { get; set; } = new List<FavouriteBill>();
        public List<PresentedBill> Presented { get; set; } = new List<PresentedBill>();
        public List<AutoPayment> AutoPayments { get; set; } = new List<AutoPayment>();
        /// <summary>The kinds of auto bill payment (the list's bill type filter).</summary>
        public List<Option> PaymentTypes { get; set; } = new List<Option>();
        /// <summary>The states of an auto bill payment (the list's status filter).</summary>
        public List<Option> Statuses { get; set; } = new List<Option>();
    }

    public sealed class Option
    {
        public string Key { get; set; }
        public string Name { get; set; }
    }

    public sealed class Biller
    {
        public string Code { get; set; }
        public string ShortName { get; set; }
        public string Name { get; set; }
        /// <summary>The auto payment bill type (a PaymentTypes key) of this biller's bills.</summary>
        public string Category { get; set; }
        /// <summary>The names of the references a bill of this biller carries.</summary>
        public List<string> References { get; set; } = new List<string>();
    }

    public sealed class Reference
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }

    /// <summary>A bill a company saved to pay again (favourite bill payment).</summary>
    public sealed class FavouriteBill
    {
        public string Company { get; set; }
        public string Id { get; set; }
        public string Name { get; set; }
        public string Number { get; set; }
        public string Biller { get; set; }
        public string Description { get; set; }
        public decimal MinAmount { get; set; }
        public List<Reference> References { get; set; } = new List<Reference>();
        /// <summary>Why the bill can't be paid now (shown instead of its references), or null.</summary>
        public string ReferError { get; set; }
    }

    /// <summary>A bill a biller presented to a company (EPG); Status is Paid or Unpaid.</summary>
    public sealed class PresentedBill
    {
        public string Company { get; set; }
        public string Id { get; set; }
        public string Biller { get; set; }
        public string Reference { get; set; }
        public string Description { get; set; }
        public string IssueDate { get; set; }
        public string DueDate { get; set; }
        public decimal Amount { get; set; }
        public string Status { get; set; }
    }

    /// <summary>A scheduled bill payment. Mode is ONE_OFF, RECURRING or SCHEDULED; CycleCode O
    /// counts CycleValue in days, R in months; dates are yyyy/MM/dd.</summary>
    public sealed class AutoPayment
    {
        public string Company { get; set; }
        public string Id { get; set; }
        public string Biller { get; set; }
        public string Type { get; set; }
        public string Account { get; set; }
        public decimal Amount { get; set; }
        public string Mode { get; set; }
        public string Status { get; set; }
        public string StartDate { get; set; }
        public string NextDate { get; set; }
        public string EndDate { get; set; }
        public string CycleCode { get; set; }
        public string CycleValue { get; set; }
        public string Occurrence { get; set; }
        public string Remark { get; set; }
        public List<Reference> References { get; set; } = new List<Reference>();
        public List<AutoPaymentRun> History { get; set; } = new List<AutoPaymentRun>();
    }

    public sealed class AutoPaymentRun
    {
        public string Date { get; set; }
        public decimal Amount { get; set; }
        public string Status { get; set; }
        public string Reference { get; set; }
        public decimal Charges { get; set; }
    }

    public sealed partial class Bank
    {
        /// <summary>Presented bills confirmed for payment, by user id: the submit pays them.</summary>
        public Dictionary<string, (PresentedBill bill, Account account)> BillsToPay { get; } = new Dictionary<string, (PresentedBill, Account)>();

        /// <summary>Auto payment edits checked and awaiting confirmation, by payment id.</summary>
        public Dictionary<string, AutoPayment> AutoPaymentEdits { get; } = new Dictionary<string, AutoPayment>();

        public Biller FindBiller(string code) => Data.Bills.Billers.FirstOrDefault(b => b.Code == code);

        /// <summary>Server dates: yyyy/MM/dd as the app's date fields send them, or yyyyMMdd.</summary>
        public static DateTime? ParseDate(string text)
        {
            DateTime date;
            return DateTime.TryParseExact(text, new[] { "yyyy/MM/dd", "yyyyMMdd" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out date)
                ? date : (DateTime?)null;
        }

        /// <summary>An amount as the app sends it ("1,500.00").</summary>
        public static decimal ParseAmount(string text)
        {
            decimal amount;
            return decimal.TryParse((text ?? "").Replace(",", ""), NumberStyles.Number, CultureInfo.InvariantCulture, out amount) ? amount : 0;
        }

        public static string Money(decimal amount) => amount.ToString("#,##0.00", CultureInfo.InvariantCulture);
    }
}
