/*
 * Holds an account summary response, grouping OBAccountSummaryData entries into five separate
 * lists by account category, plus a subsidiary-account flag. Each property reads and writes its
 * own private backing field with no validation or copying, so a list left unassigned stays null
 * and callers must check before iterating.
 */
using System.Collections.Generic;

namespace Corp_RabbitMQ
{
    public class OBAccountSummary_Resp : OBBaseModel
	{
        private List<OBAccountSummaryData> _obSavingsAccountDetails;
        private List<OBAccountSummaryData> _obCurrentAccountDetails;
        private List<OBAccountSummaryData> _obLoanAccountDetails;
        private List<OBAccountSummaryData> _obFixedDepositGroupDetails;
        private List<OBAccountSummaryData> _obCreditCardAccountDetails;
        /// <summary>
        /// Stays false unless explicitly assigned.
        /// </summary>
        private bool _hasSubsidiaryAccounts;

		public List<OBAccountSummaryData> obSavingsAccountDetails { get => _obSavingsAccountDetails; set => _obSavingsAccountDetails = value; }

		public List<OBAccountSummaryData> obCurrentAccountDetails { get => _obCurrentAccountDetails; set => _obCurrentAccountDetails = value; }

		public List<OBAccountSummaryData> obLoanAccountDetails { get => _obLoanAccountDetails; set => _obLoanAccountDetails = value; }

		public List<OBAccountSummaryData> obFixedDepositGroupDetails { get => _obFixedDepositGroupDetails; set => _obFixedDepositGroupDetails = value; }

		public List<OBAccountSummaryData> obCreditCardAccountDetails { get => _obCreditCardAccountDetails; set => _obCreditCardAccountDetails = value; }

		public bool hasSubsidiaryAccounts { get => _hasSubsidiaryAccounts; set => _hasSubsidiaryAccounts = value; }
    }
}
