/*
 * Holds the filters for a search over automatic payments: a source account, a transaction type, a
 * status and a date range. Each value is a plain string that is stored and returned unchanged.
 */
namespace Corp_RabbitMQ
{
    public class OBAutoPaymentSearchData
    {
        private string _fromAccount;
        private string _transactionType;
        private string _status;
        /// <summary>
        /// The dates are strings and are not parsed here, so they keep whatever format the caller
        /// sets, and either may be null.
        /// </summary>
        private string _fromDate;
        private string _toDate;

        public string fromAccountNo
        {
            get { return _fromAccount; }
            set { _fromAccount = value; }
        }
        public string billPymntTranxType
        {
            get { return _transactionType; }
            set { _transactionType = value; }
        }
        public string payStatus
        {
            get { return _status; }
            set { _status = value; }
        }
        public string fromDate
        {
            get { return _fromDate; }
            set { _fromDate = value; }
        }
        public string toDate
        {
            get { return _toDate; }
            set { _toDate = value; }
        }
    }
}
