// The bank's back end's working replacement (stand-in for a server that can't be had): the cheque
// services' data in bank.json (branches, book quantities, stop reasons, charges, each current
// account's cheque books and the cheques that are not simply unpaid) and the book requests made.
using System;
using System.Collections.Generic;
using System.Linq;

namespace BankServer
{
    public sealed partial class BankData
    {
        public ChequeData Cheques { get; set; } = new ChequeData();
    }

    public sealed class ChequeData
    {
        public List<ChequeBranch> Branches { get; set; } = new List<ChequeBranch>();
        /// <summary>The numbers of books one request may ask for.</summary>
        public List<string> BookQuantities { get; set; } = new List<string>();
        public List<StopReason> StopReasons { get; set; } = new List<StopReason>();
        public List<ChequeCharge> Charges { get; set; } = new List<ChequeCharge>();
        public List<ChequeBook> Books { get; set; } = new List<ChequeBook>();
    }

    public sealed class ChequeBranch
    {
        public string Code { get; set; }
        public string Name { get; set; }
    }

    public sealed class StopReason
    {
        public string Code { get; set; }
        public string Name { get; set; }
    }

    /// <summary>A charge of a cheque service in one currency: Service BOOK (per request) or STOP (per
    /// cheque stopped).</summary>
    public sealed class ChequeCharge
    {
        public string Service { get; set; }
        public string Currency { get; set; }
        public string Name { get; set; }
        public decimal Amount { get; set; }
    }

    /// <summary>A cheque book of an account: the leaves First..Last (numbers of the same width).</summary>
    public sealed class ChequeBook
    {
        public string Account { get; set; }
        public string Number { get; set; }
        public string First { get; set; }
        public string Last { get; set; }
        public string Issued { get; set; }
        public string Maintained { get; set; }
        /// <summary>The cheques that are paid or stopped; any other leaf is unpaid.</summary>
        public List<Cheque> Cheques { get; set; } = new List<Cheque>();

        public bool Holds(long number) => number >= long.Parse(First) && number <= long.Parse(Last);

        public string Leaf(long number) => number.ToString().PadLeft(First.Length, '0');

        public Cheque Find(long number) => Cheques.FirstOrDefault(c => long.Parse(c.Number) == number);
    }

    public sealed class Cheque
    {
        public const string Unpaid = "UNPAID", Paid = "PAID", Stopped = "STOPPED";

        public string Number { get; set; }
        public string Status { get; set; }
        /// <summary>yyyy-MM-dd: when it was paid or stopped.</summary>
        public string Date { get; set; }
        public string Reason { get; set; }
    }

    public sealed class ChequeBookRequest
    {
        public string Reference { get; set; }
        public string Account { get; set; }
        public string Branch { get; set; }
        public int Books { get; set; }
        public string Remark { get; set; }
        public decimal Charged { get; set; }
        public DateTime Made { get; set; }
    }

    public sealed partial class Bank
    {
        /// <summary>The cheque book requests made since the bank started, oldest first.</summary>
        public List<ChequeBookRequest> ChequeBookRequests { get; } = new List<ChequeBookRequest>();
    }
}
