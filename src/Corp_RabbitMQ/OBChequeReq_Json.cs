/*
 * Describes a cheque book request as sent: how many books and leaves per book, the name to print,
 * how and where the books are collected, postal and request charges, and the collector's name and
 * id. Unlike the response types it does not extend OBBaseModel, so it carries no fault data. The
 * int and double properties read 0 until set and the string properties read null, so an unset
 * field and an explicit zero look the same. No property checks its value.
 */
namespace Corp_RabbitMQ
{
    public class OBChequeReq_Json
    {
        /// <summary>
        /// Plain int with no range check; zero or negative counts are stored as given.
        /// </summary>
        public int numOfBooks
        {
            get
            {
                return _numOfBooks;
            }
            set
            {
                _numOfBooks = value;
            }
        }
        public int chequeBookLeaves
        {
            get
            {
                return _chequeBookLeaves;
            }
            set
            {
                _chequeBookLeaves = value;
            }
        }
        public string printNameOnChequeBook
        {
            get
            {
                return _printNameOnChequeBook;
            }
            set
            {
                _printNameOnChequeBook = value;
            }
        }
        public string chequeBookCollectionMode
        {
            get
            {
                return _chequeBookCollectionMode;
            }
            set
            {
                _chequeBookCollectionMode = value;
            }
        }
        public string collectionBranchCode
        {
            get
            {
                return _collectionBranchCode;
            }
            set
            {
                _collectionBranchCode = value;
            }
        }
        /// <summary>
        /// Charges are doubles, so fractional amounts can carry binary rounding, such as 0.1 plus
        /// 0.2 not being exactly 0.3.
        /// </summary>
        public double postalCharges
        {
            get
            {
                return _postalCharges;
            }
            set
            {
                _postalCharges = value;
            }
        }
        public double chequeBookRequestCharges
        {
            get
            {
                return _chequeBookRequestCharges;
            }
            set
            {
                _chequeBookRequestCharges = value;
            }
        }

        /// <summary>
        /// Collector name and id sit beside the collection mode and branch code, but nothing here
        /// ties them to any particular mode.
        /// </summary>
        public string collectorName
        {
            get
            {
                return _collectorName;
            }
            set
            {
                _collectorName = value;
            }
        }

        public string collectorId
        {
            get
            {
                return _collectorId;
            }
            set
            {
                _collectorId = value;
            }
        }

        private int _numOfBooks;
        private int _chequeBookLeaves;
        private string _printNameOnChequeBook;
        private string _chequeBookCollectionMode;
        private string _collectionBranchCode;
        private double _postalCharges;
        private double _chequeBookRequestCharges;
        private string _collectorName;
        private string _collectorId;
    }
}
