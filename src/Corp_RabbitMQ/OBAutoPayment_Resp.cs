/*
 * Holds the list reply for automatic bill payments: payment rows, option lists for transaction
 * type and status, two date limits and the accounts that may be debited. The only logic is in the
 * debitingAccountList setter, which records an inherited customFault with a localized message when
 * an empty account list is assigned. OBAutoPaymentData maps each property to a JSON key through
 * Newtonsoft attributes. The other types here rely on their member names alone.
 */
using System;
using System.Collections.Generic;

namespace Corp_RabbitMQ
{
    public class OBAutoPayment_Resp: OBBaseModel
    {
        public OBAutoPayment_Resp()
        {
        }
        /// <summary>
        /// These are public fields, so they start null, and the setter check below does not cover
        /// them.
        /// </summary>
        public List<OBAutoPaymentData> obAutoBillPaymentList;
        public List<OBAutoPaymentParam> trxTypeList;
        public List<OBAutoPaymentParam> statusList;

        /// <summary>
        /// maxFutureDate and maxRecurringDate are kept as strings. No code here parses them or
        /// compares them with any payment date.
        /// </summary>
        private string _maxFutureDate;
        public string maxFutureDate
        {
            get { return _maxFutureDate; }
            set { _maxFutureDate = value; }
        }

        private string _maxRecurringDate;
        public string maxRecurringDate
        {
            get { return _maxRecurringDate; }
            set { _maxRecurringDate = value; }
        }

        private List<OBAccount> _debitingAccountList;
        public List<OBAccount> debitingAccountList
        {
            get { return _debitingAccountList; }
            // The setter always stores the value first and then checks it. A list with 0 items
            // creates a new OBFault whose message comes from LanguageManager for the StringId
            // shown. A null list, or one with 1 or more items, leaves customFault as it was, so a
            // later non-empty list does not clear an earlier fault.
            set { _debitingAccountList = value;
                if (_debitingAccountList != null)
                {
                    if (_debitingAccountList.Count < 1)
                    {
                        customFault = new OBFault();
                        customFault.message = LanguageManager.Instance.GetValue(StringId.Autoslipresult_errormsg_accountrun);
                    }
                }
            }
        }
    }

    public class OBAutoPaymentData
    {
         private string _payeeID;
        /// <summary>
        /// Each JsonProperty name equals its member name. A renamed C# property therefore keeps its
        /// JSON key as long as the attribute string is left unchanged.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "payeeID")]
        public string payeeID
        {
            get { return _payeeID; }
            set { _payeeID = value; }
        }

        private string _payee;
        [Newtonsoft.Json.JsonProperty(PropertyName = "payee")]
        public string payee
        {
            get { return _payee; }
            set { _payee = value; }
        }

        private string _references;
        [Newtonsoft.Json.JsonProperty(PropertyName = "references")]
        public string references
        {
            get { return _references; }
            set { _references = value; }
        }

        private string _paymentDate;
        [Newtonsoft.Json.JsonProperty(PropertyName = "paymentDate")]
        public string paymentDate
        {
            get { return _paymentDate; }
            set { _paymentDate = value; }
        }

        private string _paymentMode;
        [Newtonsoft.Json.JsonProperty(PropertyName = "paymentMode")]
        public string paymentMode
        {
            get { return _paymentMode; }
            set { _paymentMode = value; }
        }

        private string _payAmount;
        [Newtonsoft.Json.JsonProperty(PropertyName = "payAmount")]
        public string payAmount
        {
            get { return _payAmount; }
            set { _payAmount = value; }
        }

        private string _payAmountCurrency;
        [Newtonsoft.Json.JsonProperty(PropertyName = "payAmountCurrency")]
        public string payAmountCurrency
        {
            get { return _payAmountCurrency; }
            set { _payAmountCurrency = value; }
        }

        private string _payStatus;
        [Newtonsoft.Json.JsonProperty(PropertyName = "payStatus")]
        public string payStatus
        {
            get { return _payStatus; }
            set { _payStatus = value; }
        }

        /// <summary>
        /// This is a bool, so it reads false when never set, including when its key is absent from
        /// the input.
        /// </summary>
        private bool _isEditable;
        [Newtonsoft.Json.JsonProperty(PropertyName = "isEditable")]
        public bool isEditable
        {
            get { return _isEditable; }
            set { _isEditable = value; }
        }
    }

    /// <summary>
    /// A key and display-name pair, shared by both trxTypeList and statusList.
    /// </summary>
    public class OBAutoPaymentParam
    {
        private string _optionKey;
        public string optionKey
        {
            get { return _optionKey; }
            set { _optionKey = value; }
        }

        private string _optionName;
        public string optionName
        {
            get { return _optionName; }
            set { _optionName = value; }
        }
    }
}
