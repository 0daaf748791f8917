/*
 * Holds a list of accounts and a list of reason entries, and turns an empty account list into a
 * fault: assigning an empty list to currentAccounts sets the inherited customFault to a new
 * OBFault with a message. ChequeInqData and reasonData are plain string holders with no checks.
 */
using System;
using System.Collections.Generic;

namespace Corp_RabbitMQ
{
    public class OBChequeInq_Resp:OBBaseModel
    {
        /// <summary>
        /// This field is public, so code that writes it directly skips the empty-list check in the
        /// currentAccounts setter.
        /// </summary>
        public List<ChequeInqData> _currentAccounts;
        public List<reasonData> reasonList;

        public List<ChequeInqData> currentAccounts
        {
            get { return _currentAccounts; }
            set
            {
                _currentAccounts = value;
                // A null list sets no fault; only a list with zero items does. A later non-empty
                // assignment does not clear a fault set earlier.
                if (_currentAccounts != null)
                {
                    if (_currentAccounts.Count < 1)
                    {
                        // Each empty assignment replaces any existing customFault with a fresh
                        // OBFault.
                        customFault = new OBFault();
                        customFault.message = "No accounts selected";
                    }
                }
            }
        }
    }

    public class ChequeInqData
    {
        private string _accNo;
        private string _accNoDisplay;
        private string _accCurrency;
        private string _accType;
        private string _accName;

        public string accNo
        {
            get { return _accNo; }
            set { _accNo = value; }
        }
        public string accNoDisplay
        {
            get { return _accNoDisplay; }
            set { _accNoDisplay = value; }
        }
        public string accCurrency
        {
            get { return _accCurrency; }
            set { _accCurrency = value; }
        }
        public string accType
        {
            get { return _accType; }
            set { _accType = value; }
        }
        public string accName
        {
            get { return _accName; }
            set { _accName = value; }
        }
    }

    public class reasonData
    {
        private string _reasonCode;
        private string _reasonName;
        private string _reasonId;

        public string reasonCode
        {
            get { return _reasonCode; }
            set { _reasonCode = value; }
        }
        public string reasonName
        {
            get { return _reasonName; }
            set { _reasonName = value; }
        }
        public string reasonId
        {
            get { return _reasonId; }
            set { _reasonId = value; }
        }
    }
}
