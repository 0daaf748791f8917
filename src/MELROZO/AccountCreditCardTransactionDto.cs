/*
 * Plain string record for one card transaction row in the history list.
 */
namespace MELROZO
{
    public class AccountCreditCardTransactionDto
    {
        public string postingdate { get; set; }
        public string transactiondate { get; set; }
        public string estisalat { get; set; }
    }
}
