/*
 * Carries one row of an account transaction history as plain settable properties: dates,
 * descriptions and remarks, codes, references and several amounts. Dates, times and debit or
 * credit values stay as strings here, and nothing in the class parses or checks them.
 */
using System;

namespace Corp_RabbitMQ
{
    public class OBTransactionHistoryData
    {
        public string transactionDate {
            get;
            set;
        }

        public string transactionDt {
            get;
            set;
        }

        public string transactionDescription {
            get;
            set;
        }

        public string transactionRemark {
            get;
            set;
        }

        public string transactionDebitCreditCode {
            get;
            set;
        }

        public string postingOrder {
            get;
            set;
        }

        public string fileIndicator {
            get;
            set;
        }

        public string remark {
            get;
            set;
        }

        public string chequeNumber {
            get;
            set;
        }

        /// <summary>
        /// Declared as Object rather than string, so it may hold a non-string value, and callers
        /// must check or cast its runtime type before use.
        /// </summary>
        public Object referenceNumber {
            get;
            set;
        }

        public string toAccountNumber {
            get;
            set;
        }

        public string transactionCode {
            get;
            set;
        }

        public string transactionTime {
            get;
            set;
        }

        public string transactionDescCode {
            get;
            set;
        }

        /// <summary>
        /// Amount and balance fields use OBBalance, while transactionDebit and transactionCredit
        /// below are strings, so the two kinds cannot be combined without conversion.
        /// </summary>
        public OBBalance transactionAmount {
            get;
            set;
        }

        public OBBalance runningBalance {
            get;
            set;
        }

        public OBBalance nextRunningBalance {
            get;
            set;
        }

        public string postingDate {
            get;
            set;
        }

        public string transactionDebit {
            get;
            set;
        }

        public string transactionCredit {
            get;
            set;
        }

        public OBBalance transactionOSBalance {
            get;
            set;
        }

        public string currency {
            get;
            set;
        }

        public OBTransactionHistoryData()
        {
        }
    }
}
