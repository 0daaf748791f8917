/*
 * Returns the accounts eligible for cheque requests, as OBCurrentAccount entries, together with a
 * list of key/value cheque book options. Assigning the account list also flags a fault: an empty
 * list puts a customer-facing message into customFault, which comes from OBBaseModel. A null list
 * leaves customFault as it was, and a non-empty list does not clear an earlier fault.
 */
using System.Collections.Generic;
using Corp_RabbitMQ;
using Corp_RabbitMQ;

namespace Corp_RabbitMQ
{
    public class OBChequeReq_Resp : OBBaseModel
    {
        public List<OBCurrentAccount> currentAccounts
        {
            get
            {
                return _currentAccounts;
            }
            // The field is stored first, so the getter returns the empty list even when the fault
            // is raised.
            set
            {
                _currentAccounts = value;

                if (_currentAccounts != null)
                {
                    // Count < 1 means an empty list; a new OBFault replaces any fault already
                    // held.
                    if (_currentAccounts.Count < 1)
                    {
                        customFault = new OBFault();
                        customFault.message = "Cheque services not allowed for this corporate, please contact you home branch.";
                    }
                }
            }
        }


        /// <summary>
        /// A public field rather than a property, so setting it runs no fault check.
        /// </summary>
        public List<ChequeBookNumbers> chequeBookNumbers;


        private List<OBCurrentAccount> _currentAccounts;
    }


    /// <summary>
    /// Account number and display form are separate strings; nothing here derives one from the
    /// other.
    /// </summary>
    public class OBCurrentAccount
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
        public string accNoDisplay
        {
            get
            {
                return _accNoDisplay;
            }
            set
            {
                _accNoDisplay = value;
            }
        }
        public string accCurrency
        {
            get
            {
                return _accCurrency;
            }
            set
            {
                _accCurrency = value;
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
        public string accType
        {
            get
            {
                return _accType;
            }
            set
            {
                _accType = value;
            }
        }

        private string _accNo;
        private string _accNoDisplay;
        private string _accCurrency;
        private string _accName;
        private string _accType;
    }


    /// <summary>
    /// A string key/value pair; nothing here checks that keys are unique.
    /// </summary>
    public class ChequeBookNumbers
    {
        public string key
        {
            get
            {
                return _key;
            }
            set
            {
                _key = value;
            }
        }
        public string value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }


        private string _key;
        private string _value;
    }
}
