/*
 * Holds the acknowledgement returned for a cheque book request: account number and name, a
 * reference number, a status string, a branches string and an untyped cheque detail list. It
 * extends OBBaseModel, so it also carries what that base defines. Every property only reads and
 * writes its own backing field, with no checks, so null or empty values pass through unchanged.
 */
using Corp_RabbitMQ;

namespace Corp_RabbitMQ
{
    public class OBChequeReqAck_Resp : OBBaseModel
    {
        public string accNo
        {
            get
            {
                return _accNo;
            }
            set
            {
                _accNo = value;
            }
        }
        public string accName
        {
            get
            {
                return _accName;
            }
            set
            {
                _accName = value;
            }
        }
        public string referenceNo
        {
            get
            {
                return _referenceNo;
            }
            set
            {
                _referenceNo = value;
            }
        }
        public string status
        {
            get
            {
                return _status;
            }
            set
            {
                _status = value;
            }
        }
        public string branches
        {
            get
            {
                return _branches;
            }
            set
            {
                _branches = value;
            }
        }
        /// <summary>
        /// Typed as object, so any shape of detail data can be stored here; a reader has to cast it
        /// to the type it expects.
        /// </summary>
        public object chequeDetList
        {
            get
            {
                return _chequeDetList;
            }
            set
            {
                _chequeDetList = value;
            }
        }

        private string _accNo;
        private string _accName;
        private string _referenceNo;
        private string _status;
        private string _branches;
        private object _chequeDetList;
    }
}
