/*
 * Lists the operation-name strings for corporate service calls, roughly grouped by feature: login
 * and logout, account details and history, statements, transfers, bill payments, password and TAC
 * handling, forex, credit cards, loan repayment, cheques, task lists and monitoring, locations,
 * order taking and EPG bill payment. Every member is a string constant, with no state or logic.
 * Several values differ in spelling or letter case from their constant names, and a caller always
 * gets the value as written, not the name.
 */
namespace CastHelpers
{
    public class ServiceOperationNames
    {
        /// <summary>
        /// The ten constants from here to PerformLogout cover sign-in, token and password steps,
        /// first-time completion, cache clearing and sign-out.
        /// </summary>
        public const string InitiateLogin = "initiateLogin";

        public const string ValidateLogin = "validateLogin";

        public const string SubmitTokenAndRetrieveTerms = "submitTokenAndRetrieveTerms";

        public const string PerformLogin = "performLogin";

        public const string ValidateUserLogin = "validateUserLogin";

        public const string ValidateHardwareToken = "validateHardwareToken";

        public const string PerformResetPassword = "performResetPassword";

        public const string CompleteFirstTimeLogin = "completeFirstTimeLogin";

        public const string CancelAndClearCache = "cancelAndClearCache";

        public const string PerformLogout = "performLogout";




        /// <summary>
        /// Unlike the verb-led operation names around them, these two values are single lowercase
        /// nouns.
        /// </summary>
        public const string Corporate = "corporate";

        /// <summary>
        /// The value is spelled subsidary, without the second i of the constant name, so a
        /// case-sensitive match against the name's spelling would fail.
        /// </summary>
        public const string Subsidiary = "subsidary";

        public const string AccountDetailsList = "accountDetailsList";

        public const string SavingsAccountDetails = "savingsAccountDetails";

        public const string CurrentAccountDetails = "currentAccountDetails";

        public const string GetLoanAccountDetails = "getLoanAccountDetails";

        public const string CreditCardDetails = "creditCardDetails";

        public const string GetFixedDepositAccountList = "getFixedDepositAccountList";

        public const string FixedDepositAccountDetail = "fixedDepositAccountDetail";

        public const string GetAccountSummarySubCifList = "getAccSumSubCifList";

        /// <summary>
        /// The LastFive constants name history by number of entries and the LastTwentyDays
        /// constants by span of days; only current or saving and loan accounts have a twenty-day
        /// value.
        /// </summary>
        public const string LastFiveCurrentSavingHistoryList = "lastFiveCurrentSavingHistoryList";

        public const string LastFiveLoanAccountHistoryList = "lastFiveLoanAccountHistoryList";

        public const string LastFiveCreditCardHistoryList = "lastFiveCreditCardHistoryList";

        public const string LastTwentyDaysCurrentSavingHistoryList = "lastTwentyDaysCurrentSavingHistoryList";

        public const string LastTwentyDaysLoanAccountHistoryList = "lastTwentyDaysLoanAccountHistoryList";

        /// <summary>
        /// The value reads Availabilty, one letter short of the constant name, so a text search for
        /// the full word will not find it.
        /// </summary>
        public const string PerformStatementRequestAvailabilityCheck =
            "performStatementRequestAvailabiltyCheck";

        public const string PerformStatementRequest = "performStatementRequest";

        public const string CasaBalanceInquiry = "casaBalanceInquiry";

        public const string OwnAccountsList = "ownAccountsList";

        public const string ValidateOwnAccountTransfer = "validateOwnAccountTransfer";

        /// <summary>
        /// The value has a lowercase c in andconfirm, so an ordinal, case-sensitive comparison with
        /// a camel-cased spelling would not match.
        /// </summary>
        public const string ValidateTokenAndConfirmOwnAccountTransfer = "validateTokenAndconfirmOwnAccountTransfer";

        /// <summary>
        /// The value begins retrive, as do the favourite bill payment and loan repayment list
        /// values below, so searches must allow for that form as well as retrieve.
        /// </summary>
        public const string RetrieveThirdPartyAccountList = "retriveThirdPartyAccountList";

        public const string ThirdPartyTransferValidation = "thirdPartyTransferValidation";

        public const string ConfirmThirdPartyTransfer = "confirmThirdPartyTransfer";

        public const string RetrieveBillPaymentFavouriteList = "retriveBillPaymentFavList";

        public const string ConfirmBillPaymentFavourite = "confirmBillPaymentFavourite";

        public const string ValidateTokenAndPerformFavouriteBillPayment = "validateTokenAndPerformFavBillPayment";

        public const string RetrieveAutoBillPaymentList = "retrieveAutoBillPaymentList";

        public const string RetrieveAutoBillPaymentDetail = "retrieveAutoBillPaymentDetail";

        public const string PerformAutoBillPaymentUpdate = "performAutoBillPaymentUpdate";

        public const string RetrieveAutoBillPaymentCharge = "retrieveAutoBillPaymentCharge";

        public const string RetrieveAutoBillPaymentHistory = "retrieveAutoBillPaymentHistory";

        public const string PerformAutoBillPaymentDelete = "performAutoBillPaymentDelete";

        public const string PerformBillPaymentHistory = "performBillPaymentHistory";

        /// <summary>
        /// The value contains ChangeBIbPassword, with a B that the constant name does not have.
        /// </summary>
        public const string ValidatePasswordsAndChangeIbPassword = "validatePasswordsAndChangeBIbPassword";

        public const string ValidateTokenAndGetUserDetails = "validateTokenAndGetUserDetails";

        public const string RequestTac = "requestTAC";

        public const string ValidateTacAndPerformForgetPasswordReset =
            "validateTacAndPerformForgetPasswordReset";

        public const string RetrieveForexRateTable = "retrieveForexRateTable";

        public const string PerformAndRetrieveCreditCardList = "performAndRetrieveCreditCardList";

        public const string RetrieveCreditCardEStatement = "retrieveCreditCardEStatement";

        public const string RetrieveCreditCardUnbillTransaction = "retrieveCreditCardUnbillTransaction";

        public const string RetrieveLoanRepaymentAccountList = "retriveLoanRepaymenAccountList";

        public const string LoanRepaymentValidation = "loanRepaymentValidation";

        public const string ValidateTokenAndConfirmLoanRepayment = "validateTokenAndConfirmLoanRepayment";

        public const string CurrentAccountList = "currentAccountList";





        public const string PerformChequeStatusInquiry = "performChequeStatusInquiry";

        /// <summary>
        /// These three are short type codes rather than operation names, and CS is a prefix of CSI,
        /// so a StartsWith check instead of an equality check would treat CSI as CS.
        /// </summary>
        public const string ChequeStatusInquiryType = "CSI";

        public const string ChequeBookRequestType = "CBR";

        public const string ChequeStatusType = "CS";

        public const string GetPrintNameAndCollectionBranch = "getPrintNameAndCollBranch";

        public const string PerformChequeBookRequest = "performChequeBookRequest";

        public const string GetChequeBookCharges = "getChequeBookCharges";

        public const string PerformStopCheque = "performStopCheque";

        public const string PerformSubChequeStatusInquiry = "performSubChequeStatusInquiry";

        /// <summary>
        /// The task list operations cover individual and group retrieval, detail lookups keyed by
        /// TaskAppId, Piid or RefId with category, and the claim, release and approve actions.
        /// </summary>
        public const string RetrieveIndividualTaskListByUserNameAndSearchCriteria =
            "retrieveIndividualTaskListByUserNameAndSearchCriteria";

        public const string RetrieveGroupTaskListByUserNameAndSearchCriteria =
            "retrieveGroupTaskListByUserNameAndSearchCriteria";

        public const string RetrieveTaskSubCategories = "retrieveTaskSubCategories";

        public const string RetrieveAllGroupIndividualTaskList = "retrieveAllGroupIndividualTaskList";

        public const string RetrieveTaskDetailListByTaskAppId = "retrieveTaskDetailListByTaskAppId";

        public const string RetrieveTaskAppHistoryByTaskAppId = "retrieveTaskAppHistoryByTaskAppId";

        public const string PerformClaimTaskByPiid = "performClaimTaskByPiid";

        public const string RetrieveReleaseTaskDetailByPiidAndUserName = "retrieveReleaseTaskDetailByPiidAndUserName";

        public const string PerformReleaseTask = "performReleaseTask";

        public const string RetrieveTaskDetailAndProcessingInfoByPiid = "retrieveTaskDetailAndProcessingInfoByPiid";

        public const string RetrieveUploadFileDetailList = "retrieveUploadFileDetailList";

        public const string TaskSubmitApprove = "taskSubmitApprove";
       
        /// <summary>
        /// The value writes RefID in capitals, while the constant name uses RefId.
        /// </summary>
        public const string RetrieveTaskDetailByRefIdAndCategory = "retrieveTaskDetailByRefIDAndCategory";

        public const string TaskListMonitoring = "taskListMonitoring";

        public const string TaskListMonitorDetail = "taskListMonitorDetail";

        /// <summary>
        /// This holds the same string as TaskListMonitoring, so no comparison on the value can tell
        /// the two apart, and a switch using both as case labels would not compile.
        /// </summary>
        public const string TaskListMonitoringView = "taskListMonitoring";

        public const string TaskListMonitorRetrieveUser = "taskListMonitorRetrieveUser";

        public const string TaskListMonitorSubmitReroute = "taskListMonitorSubmitReroute";

        public const string TaskListMonitorSubmitReject = "taskListMonitorSubmitReject";

        public const string RetrieveLocationTypeAndState = "retrieveLocationTypeAndState";

        public const string RetrieveLocationList = "retrieveLocationList";

        public const string PerformOrderTaking = "performOrderTaking";

        public const string RetrieveBillPaymentPayeeList = "retrieveBillPaymentPayeeList";

        /// <summary>
        /// The EPG values keep EPG in capitals while the constant names use Epg, as RequestTac's
        /// value does with TAC.
        /// </summary>
        public const string RetrieveEpgBillPaymentList = "retrieveEPGBillPaymentList";

        public const string RetrieveEpgBillPaymentDetail = "retrieveEPGBillPaymentDetail";

        public const string ConfirmEpgBillPayment = "confirmEPGBillPayment";

        public const string PerformEpgBillPayment = "performEPGBillPayment";

        /// <summary>
        /// The constructor does nothing, because all members are const and are read through the
        /// type name.
        /// </summary>
        public ServiceOperationNames()
        {
        }
    }
}
