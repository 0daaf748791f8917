/*
 * Describes one account taking part in a loan repayment as five string properties, each over its
 * own private field.
 */
using System;
using Newtonsoft.Json;

namespace Corp_RabbitMQ
{
    public class OBLoanRepaymentData
    {
        private string _id;

        /// <summary>
        /// Loan Account Number
        /// </summary>
        public string id { get => _id; set => _id = value; }

        private string _accountNumber;

        /// <summary>
        /// Transfer Account Number
        /// </summary>
        public string accountNumber { get => _accountNumber; set => _accountNumber = value; }

        private string _accountName;

        /// <summary>
        /// Account Name
        /// </summary>
        public string accountName { get => _accountName; set => _accountName = value; }

        private string _accountType;

        /// <summary>
        /// Account Type
        /// </summary>
        public string accountType { get => _accountType; set => _accountType = value; }

        private string _accountCurrency;

        /// <summary>
        /// Account Currency
        /// </summary>
        public string accountCurrency { get => _accountCurrency; set => _accountCurrency = value; }

        /// <summary>
        /// Serializes the public properties with Newtonsoft.Json, so logging or string
        /// concatenation yields keys such as id and accountNumber with their values instead of the
        /// type name. Unassigned fields appear as null in that text.
        /// </summary>
        public override string ToString()
        {
            return JsonConvert.SerializeObject(this);
        }
    }
}
