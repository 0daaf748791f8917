/*
 * Carries the confirmed details of a fund transfer as 24 string properties, each a get/set pair
 * over a private field with no logic. Amounts, rates and dates are all held as text, so no
 * arithmetic, rounding or date checking happens here, and a caller that needs numbers must parse
 * them itself.
 */
namespace Corp_RabbitMQ
{
    public class ObFundTransferConfirmData
    {
        /// <summary>
        /// Amount and rate fields come in pairs: a value field with a leading underscore and a
        /// sibling ending in Cc, exposed as a property ending in CC (for example transferAmountCc
        /// behind transferAmountCC, next to _transferAmount behind transferAmount).
        /// </summary>
        string transferAmountCc, _transferAmount, totalDebitAmountCc, _totalDebitAmount, totalCreditAmountCc, _totalCreditAmount, equivalentAmountCc, _equivalentAmount,
            localEquivalentAmountCc, _localEquivalentAmount, _transferCycleValue, _transferCycleCode, _firstTransferDate, _endTransferDate, _transferOptions, _transferOptionsCode,
            _transactionObjectType, _sellRate, sellRateCc, _buyRate, buyRateCc, _remark, _occurrence, _specialRate;

        public ObFundTransferConfirmData() { }

        /// <summary>
        /// The CC value and the plain value are set independently; nothing keeps a pair consistent
        /// or requires both to be filled.
        /// </summary>
        public string transferAmountCC { get { return transferAmountCc; } set { transferAmountCc = value;    } }
        public string transferAmount { get { return _transferAmount; } set { _transferAmount = value; } }
        public string totalDebitAmountCC { get { return totalDebitAmountCc; } set { totalDebitAmountCc = value;  } }
        public string totalDebitAmount { get { return _totalDebitAmount; } set { _totalDebitAmount = value; } }
        public string totalCreditAmountCC { get { return totalCreditAmountCc; } set { totalCreditAmountCc = value; } }
        public string totalCreditAmount { get { return _totalCreditAmount; } set { _totalCreditAmount = value; } }
        public string equivalentAmountCC { get { return equivalentAmountCc; } set { equivalentAmountCc = value; } }
        public string equivalentAmount { get { return _equivalentAmount; } set { _equivalentAmount = value; } }
        public string localEquivalentAmountCC { get { return localEquivalentAmountCc; } set { localEquivalentAmountCc = value; } }
        public string localEquivalentAmount { get { return _localEquivalentAmount; } set { _localEquivalentAmount = value; } }
        public string transferCycleValue { get { return _transferCycleValue; } set { _transferCycleValue = value; } }
        public string transferCycleCode { get { return _transferCycleCode; } set { _transferCycleCode = value; } }
        /// <summary>
        /// Dates are plain strings, so no format is enforced and an end date earlier than the first
        /// date is not rejected.
        /// </summary>
        public string firstTransferDate { get { return _firstTransferDate; } set { _firstTransferDate = value; } }
        public string endTransferDate { get { return _endTransferDate; } set { _endTransferDate = value; } }
        public string transferOptions { get { return _transferOptions; } set { _transferOptions = value; } }
        public string transferOptionsCode { get { return _transferOptionsCode; } set { _transferOptionsCode = value; } }
        public string transactionObjectType { get { return _transactionObjectType; } set { _transactionObjectType = value; } }
        /// <summary>
        /// Sell and buy rates carry a CC sibling, like the amounts do; specialRate below has none.
        /// </summary>
        public string sellRate { get { return _sellRate; } set { _sellRate = value; } }
        public string sellRateCC { get { return sellRateCc; } set { sellRateCc = value; } }
        public string buyRate { get { return _buyRate; } set { _buyRate = value; } }
        public string buyRateCC { get { return buyRateCc; } set { buyRateCc = value; } }
        public string remark { get { return _remark; } set { _remark = value; } }
        public string occurrence { get { return _occurrence; } set { _occurrence = value; } }
        public string specialRate { get { return _specialRate; } set { _specialRate = value; } }
    }
}
