/*
 * Carries the reply for one automatic bill payment: a single OBAutoPaymentCellData with its
 * schedule, debit account and reference fields, plus a list of OBAutoPaymentCellHistoryData
 * entries. Both types only store values, so every date, amount and code stays the text it was
 * given. Nothing here parses, validates or derives any value. The response type inherits from
 * OBBaseModel, whose members are declared elsewhere.
 */
using System.Collections.Generic;

namespace Corp_RabbitMQ
{
    public class OBAutoPaymentCell_Resp : OBBaseModel
    {
        /// <summary>
        /// The constructor sets nothing, so obAutoBillPaymentDetail and obTransactionHistoryList
        /// stay null until a caller assigns them. A reply with no history is therefore null rather
        /// than an empty list, unless whoever fills it supplies one.
        /// </summary>
        public OBAutoPaymentCell_Resp()
        {
            
        }
        /// <summary>
        /// These two are public fields rather than properties, unlike every member of
        /// OBAutoPaymentCellData. Code that reflects only over properties will not see them.
        /// </summary>
        public OBAutoPaymentCellData obAutoBillPaymentDetail;
        public List<OBAutoPaymentCellHistoryData> obTransactionHistoryList;
    }

    /// <summary>
    /// Each member is a string property over a private backing field, with no logic in either
    /// accessor. A value that is never set reads back as null, and no format is enforced on dates
    /// or amounts.
    /// </summary>
    public class OBAutoPaymentCellData
    {

        private string _payeeID;
        public string payeeID
        {
            get { return _payeeID; }
            set { _payeeID = value; }
        }

        private string _payee;
        public string payee
        {
            get { return _payee; }
            set { _payee = value; }
        }        

        private string _paymentDate;
        public string paymentDate
        {
            get { return _paymentDate; }
            set { _paymentDate = value; }
        }

        private string _paymentMode;
        public string paymentMode
        {
            get { return _paymentMode; }
            set { _paymentMode = value; }
        }

        /// <summary>
        /// The amount and its currency are separate strings, and no rule here keeps them
        /// consistent. A caller that formats the amount must read both.
        /// </summary>
        private string _payAmount;
        public string payAmount
        {
            get { return _payAmount; }
            set { _payAmount = value; }
        }

        private string _payAmountCurrency;
        public string payAmountCurrency
        {
            get { return _payAmountCurrency; }
            set { _payAmountCurrency = value; }
        }

        private string _fromAccountNo;
        public string fromAccountNo
        {
            get { return _fromAccountNo; }
            set { _fromAccountNo = value; }
        }

        private string _fromAccountNoDisplay;
        public string fromAccountNoDisplay
        {
            get { return _fromAccountNoDisplay; }
            set { _fromAccountNoDisplay = value; }
        }

        private string _fromAccountCurrency;
        public string fromAccountCurrency
        {
            get { return _fromAccountCurrency; }
            set { _fromAccountCurrency = value; }
        }

        private string _fromAccountId;
        public string fromAccountId
        {
            get { return _fromAccountId; }
            set { _fromAccountId = value; }
        }

        /// <summary>
        /// The five referName slots pair by number with referVal1 to referVal5 below; for example,
        /// referName2 labels referVal2. Any slot that is not used stays null.
        /// </summary>
        private string _referName1;
        public string referName1
        {
            get { return _referName1; }
            set { _referName1 = value; }
        }

        private string _referName2;
        public string referName2
        {
            get { return _referName2; }
            set { _referName2 = value; }
        }
        private string _referName3;
        public string referName3
        {
            get { return _referName3; }
            set { _referName3 = value; }
        }
        private string _referName4;
        public string referName4
        {
            get { return _referName4; }
            set { _referName4 = value; }
        }

        private string _referName5;
        public string referName5
        {
            get { return _referName5; }
            set { _referName5 = value; }
        }

        private string _referVal1;
        public string referVal1
        {
            get { return _referVal1; }
            set { _referVal1 = value; }
        }
        private string _referVal2;
        public string referVal2
        {
            get { return _referVal2; }
            set { _referVal2 = value; }
        }
        
        private string _referVal3;
        public string referVal3
        {
            get { return _referVal3; }
            set { _referVal3 = value; }
        }
        
        private string _referVal4;
        public string referVal4
        {
            get { return _referVal4; }
            set { _referVal4 = value; }
        }
        private string _referVal5;
        public string referVal5
        {
            get { return _referVal5; }
            set { _referVal5 = value; }
        }
        /// <summary>
        /// paymentNextDate, paymentEndDate, payCycleCode, payCycleValue and occurrence hold the
        /// schedule only as stored text. Nothing here computes the next date from the cycle or
        /// checks that it falls before the end date.
        /// </summary>
        private string _paymentNextDate;
        public string paymentNextDate
        {
            get { return _paymentNextDate; }
            set { _paymentNextDate = value; }
        }
        private string _paymentEndDate;
        public string paymentEndDate
        {
            get { return _paymentEndDate; }
            set { _paymentEndDate = value; }
        }
        private string _payCycleCode;
        public string payCycleCode
        {
            get { return _payCycleCode; }
            set { _payCycleCode = value; }
        }

        private string _payCycleValue;
        public string payCycleValue
        {
            get { return _payCycleValue; }
            set { _payCycleValue = value; }
        }

        private string _occurrence;
        public string occurrence
        {
            get { return _occurrence; }
            set { _occurrence = value; }
        }
        private string _remark;
        public string remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
    }
}
