/*
 * Models the reply to confirming a favourite bill payment: the payment's amounts and type, a list
 * of charges, transaction data and an EPG bill detail, each behind a plain property.
 * obPaymentDetailData is declared here and also used by the validate reply, so any change to it
 * affects both replies.
 */
using System.Collections.Generic;

namespace Corp_RabbitMQ
{
    public class OBFavBillPaymentConfirm_Resp: OBBaseModel
    {
        public OBFavBillPaymentConfirm_Resp()
        {
        }

        /// <summary>
        /// All four properties wrap private fields with no logic, and the constructor sets none of
        /// them, so each is null until assigned.
        /// </summary>
        private obPaymentDetailData _obFavBillPaymentDetail;
        public obPaymentDetailData obFavBillPaymentDetail { get { return _obFavBillPaymentDetail; } set { _obFavBillPaymentDetail = value; } }

        private List<chargesData> _obChargesList;
        public List<chargesData> obChargesList { get { return _obChargesList; } set { _obChargesList = value; } }

        private OBTransactionData _obTransactionDetail;
        public OBTransactionData obTransactionDetail { get { return _obTransactionDetail; } set { _obTransactionDetail = value; } }

        private OBEPGPaymentList _epgBillDetail;
        public OBEPGPaymentList epgBillDetail { get { return _epgBillDetail; } set { _epgBillDetail = value; } }
    }

    /// <summary>
    /// Amounts and currencies come in pairs of strings. totalDebitAmount is stored rather than
    /// summed from payAmount and feeAmount, so this class does not require the three to add up.
    /// </summary>
    public class obPaymentDetailData
    {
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
        /// <summary>
        /// billPymntTranxType and billPymntTranxTypeCode are separate strings, and nothing here
        /// keeps the text consistent with the code.
        /// </summary>
        private string _billPymntTranxType;
        public string billPymntTranxType
        {
            get { return _billPymntTranxType; }
            set { _billPymntTranxType = value; }
        }
        private string _billPymntTranxTypeCode;
        public string billPymntTranxTypeCode
        {
            get { return _billPymntTranxTypeCode; }
            set { _billPymntTranxTypeCode = value; }
        }
        private string _totalDebitAmount;
        public string totalDebitAmount
        {
            get { return _totalDebitAmount; }
            set { _totalDebitAmount = value; }
        }
        private string _totalDebitCurrency;
        public string totalDebitCurrency
        {
            get { return _totalDebitCurrency; }
            set { _totalDebitCurrency = value; }
        }
        private string _feeAmount;
        public string feeAmount
        {
            get { return _feeAmount; }
            set { _feeAmount = value; }
        }
        private string _feeCurrency;
        public string feeCurrency
        {
            get { return _feeCurrency; }
            set { _feeCurrency = value; }
        }
    }
}
