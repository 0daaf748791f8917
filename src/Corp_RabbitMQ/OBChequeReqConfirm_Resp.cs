/*
 * Carries the confirmation figures for a cheque book request: a total debit amount with its
 * currency, and a list of Charges, each giving a charge's name, currency and amount. Every amount
 * is kept as a string, so no parsing or arithmetic happens here. The total is not computed from
 * the charge list; both are set from outside and may disagree.
 */
using System.Collections.Generic;
using Corp_RabbitMQ;
using Corp_RabbitMQ;

namespace Corp_RabbitMQ
{
    public class OBChequeReqConfirm_Resp : OBBaseModel
    {
        /// <summary>
        /// Amount and currency are separate strings; a reader has to pair them and parse the amount
        /// itself.
        /// </summary>
        public string totalDebitAmount
        {
            get
            {
                return _totalDebitAmount;
            }
            set
            {
                _totalDebitAmount = value;
            }
        }
        public string totalDebitAmountCcy
        {
            get
            {
                return _totalDebitAmountCcy;
            }
            set
            {
                _totalDebitAmountCcy = value;
            }
        }
        public List<Charges> chequeBookChargesList
        {
            get
            {
                return _chequeBookChargesList;
            }
            set
            {
                _chequeBookChargesList = value;
            }
        }


        private List<Charges> _chequeBookChargesList;
        private string _totalDebitAmount;
        private string _totalDebitAmountCcy;
    }


    /// <summary>
    /// Element type of chequeBookChargesList; each entry carries its own currency, which can differ
    /// from totalDebitAmountCcy.
    /// </summary>
    public class Charges
    {
        public string chargesName
        {
            get
            {
                return _chargesName;
            }
            set
            {
                _chargesName = value;
            }
        }
        public string chargesCurrency
        {
            get
            {
                return _chargesCurrency;
            }
            set
            {
                _chargesCurrency = value;
            }
        }
        public string chargesAmount
        {
            get
            {
                return _chargesAmount;
            }
            set
            {
                _chargesAmount = value;
            }
        }


        private string _chargesName;
        private string _chargesCurrency;
        private string _chargesAmount;
    }
}
