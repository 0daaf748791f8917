/*
 * Holds one card or account record as strings. It extends Java.Lang.Object so it can be passed to
 * Android APIs, and the card adapter reads four of its fields.
 */
using System;

namespace MELROZO
{
    public class AccountCreditCardDto : Java.Lang.Object
    {
        public string accountnumber { get; set; }
        public string cardtype { get; set; }
        public string availablebalance { get; set; }
        public string localequivalentbalance { get; set; }
        public string accountName { get; set; }
        public string cardNumber { get; set; }
        public string ownerName { get; set; }
        public string outstandingBalance { get; set; }
        public string paymentDueDate { get; set; }
    }
}
