/*
 * Holds the values of a cheque book service request as settable string properties, plus a list of
 * charges.
 */
using System.Collections.Generic;
namespace MELROZO
{
    public class ChequeServiceDTO
    {
        public string fromAccountCurrency { get; set; }

        public string fromAccountNumber { get; set; }

        public string fromAccountName { get; set; }

        public string branchCode { get; set; }

        public string branchName { get; set; }

        public string chequeBookQuantity { get; set; }

        public string remark { get; set; }

        public string totalDebit { get; set; }

        /// <summary>
        /// Uses the charge type from the Corp_RabbitMQ namespace, not a local type.
        /// </summary>
        public List<Corp_RabbitMQ.Charges> chargesList { get; set; }
    }
}
