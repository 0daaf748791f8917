/*
 * Gathers the request-name strings for the corporate channel as public string constants on one
 * class. Each value starts with corp and ends with Request, and the class holds no state or logic.
 */
namespace CastHelpers

{
    public class CorporateRequestNames
    {
        /// <summary>
        /// These are const fields, so their values are copied into any referencing assembly at
        /// build time; a changed value reaches that assembly only after it is rebuilt.
        /// </summary>
        public const string FundRequest = "corpFundRequest";

        public const string AccountRequest = "corpAccRequest";

        public const string LoginRequest = "corpLoginRequest";

        public const string LogoutRequest = "corpLogoutRequest";

        public const string BillPaymentFavouriteRequest = "corpBillPaymentFavRequest";

        public const string BillPaymentAutoRequest = "corpBillPaymentAutoRequest";

        public const string CasaStatementRequest = "corpCasaStmntRequest";

        public const string FundTransferOwnRequest = "corpFundTransferOwnRequest";

        public const string FundTransferThirdPartyRequest = "corpFundTransfer3rdPartyRequest";

        public const string AccountSummaryRequest = "corpAccSummRequest";


        public const string ChequeRequest = "corpChequeRequest";

        public const string LoanRepaymentRequest = "corpLoanRepaymentRequest";

        public const string TaskListRequest = "corpTaskListRequest";

        public const string ChangeIbPasswordRequest = "corpChangeIbPasswordRequest";

        public const string ForexExchangeRequest = "corpForexExchangeRequest";

        public const string ForgetPasswordRequest = "corpForgetPasswordRequest";

        public const string BranchAndAtmLocatorRequest = "corpBranchAndAtmLocatorRequest";

        public const string OrderTakingRequest = "corpOrderTakingRequest";

        public const string BillPaymentEpgRequest = "corpBillPaymentEPGRequest";

        /// <summary>
        /// The constructor does nothing, because every member is const and is read through the
        /// class name.
        /// </summary>
        public CorporateRequestNames()
        {
        }
    }
}
