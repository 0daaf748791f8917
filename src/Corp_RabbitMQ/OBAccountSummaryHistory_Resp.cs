/*
 * Response model for account history: three lists of OBTransactionHistoryData and a more-record
 * indicator string, each a plain settable property with no checks.
 */
using System.Collections.Generic;

namespace Corp_RabbitMQ
{
    public class OBAccountSummaryHistory_Resp : OBBaseModel
	{
        private string _moreRecordIndicator;
		public List<OBTransactionHistoryData> obTransactionHistoryDetailsList { get; set; }
		public List<OBTransactionHistoryData> obTransactionHistoryList { get; set; }

        /// <summary>
        /// The loan history list uses the same element type as the two general history lists.
        /// </summary>
        public List<OBTransactionHistoryData> obLoanTransactionHistoryDetailsList { get; set; }

		public string moreRecordIndicator { get => _moreRecordIndicator; set => _moreRecordIndicator = value; }
    }
}
