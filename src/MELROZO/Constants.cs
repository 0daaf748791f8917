/*
 * Holds shared constants for the task, account, exchange rate and branch locator screens: intent
 * extra keys, service destination and queue names, account type codes, numeric identifiers and
 * English labels. Nearly all are static fields, not const, so they are set when the class is first
 * used and any code can reassign them. Several members share one value under different names;
 * changing one leaves the others as they were.
 */
namespace MELROZO
{
    public static class Constants
    {
        public static string JsonResp = "jsonresult";
        public static string Title = "Title";
        public static string CMBInstRabbitMQ = "CMBInstRabbitMQ";
        public static string ObtaskReleaseReq = "OB_TASK_RELEASE_REQ";
        public static string ObtaskgroupReleaseReq = "OB_TASK_GROUP_RELEASE_REQ";
        public static string obtaskAppHistory = "OB_TASK_APP_HISTORY";
        /// <summary>
        /// Same value as AppServices.GET_TRANSACTION_HISTORY_PER_ACCOUNT, but kept as a separate
        /// field.
        /// </summary>
        public static string ServiceDest = "OB_ACCOUNT_HISTORY";
        public static string REQUEST_QUEUE_NAME = "CORP_QUEUE";
        public static string TASK_MANAGEMENT = "Task Management";
        public static string FINISH = "Finish";
        public static string RELEASE_TASK = "Release Task";
        public static string DETAILS = "Details";
        public static string TASK_DETAILS = "Task Details";
        public static string DATE_ASSIGNED = "Date Assigned";
        public static string CATEGORY = "Category";
        public static string TASK_NAME = "Task Name";
        public static string ASSIGNMENT_TYPE = "Assignment Type";
        public static string ASSIGNEE_GROUP = "Assignee / Group";
            // Account screens (CorporateAccountSummaryActivityNew_v2 and the detail/statement screens).
        public static string JSON_RESPONSE_DATA = "message";
        /// <summary>
        /// Same text as JSON_RESPONSE_DATA.
        /// </summary>
        public static string MSG_RESP = "message";
        public static string ACCOUNT_NUMBER = "aNumber";
        public static string ACCOUNT_TYPE = "aTypes";
        public static string ACCOUNT_SUMMARY_FOR_TYPE = "tTransfer";
        /// <summary>
        /// Same key as ACCOUNT_TYPE.
        /// </summary>
        public static string RETRANS_ACCOUNT_TYPE = "aTypes";
        public static string RETRANS_CERTIFICATE_NUMBER = "accountNumber";
        public static string GROUP_BALANCE = "AccountBalance";
        public static string HAS_SUBSIDIARY_ACCOUNTS = "hasSubsidiaryAccounts";
        /// <summary>
        /// CURRENT_ACCOUNT equals CURRENT_ACCOUNT_CODE and SAVINGS_ACCOUNT equals
        /// SAVINGS_ACCOUNT_CODE; each pair is two separate fields.
        /// </summary>
        public static string CURRENT_ACCOUNT = "CA";
        public static string SAVINGS_ACCOUNT = "SAVINGS";
        public static string LOAN_ACCOUNT = "LOAN";
        public static string FIXED_DEPOSIT_ACCOUNT = "FIXED_DEPOSIT";
        public static string CURRENT_ACCOUNT_CODE = "CA";
        public static string SAVINGS_ACCOUNT_CODE = "SAVINGS";
        /// <summary>
        /// Unlike the const members below, this is a mutable static field, so it cannot serve as a
        /// switch case label.
        /// </summary>
        public static int unknown_deposits = 0;
        /// <summary>
        /// Distinct const values 1 to 7, usable as switch case labels; REQ_FILTER_ACCOUNT follows
        /// at 8 but is a static field.
        /// </summary>
        public const int inq_deposits_c = 1;
        public const int inq_deposits_s = 2;
        public const int inq_deposits_t = 3;
        public const int inq_deposits_l = 4;
        public const int inq_deposits_history = 5;
        public const int inq_deposits_l_history = 6;
        public const int inq_deposits_transfer = 7;
        public static int REQ_FILTER_ACCOUNT = 8;
        public static string WEBSERVICE_DEPOSIT_S = "OB_DEPOSIT_SAVINGS_DETAIL";
        public static string WEBSERVICE_DEPOSIT_CUR = "OB_DEPOSIT_CURRENT_DETAIL";
        public static string WEBSERVICE_DEPOSIT_T = "OB_DEPOSIT_FIXED_DETAIL";
        public static string WEBSERVICE_DEPOSIT_L = "OB_DEPOSIT_LOAN_DETAIL";
        public static string WEBSERVICE_DEPOSIT_HISTORY = "OB_DEPOSIT_HISTORY";
        public static string WEBSERVICE_TRANSFER_INIT = "OB_SUBSIDIARY_ACCOUNT_SUMMARY";
        public static string QUEUE_NAME = "OB_ACCOUNT_QUEUE";
        /// <summary>
        /// Same value as QUEUE_NAME.
        /// </summary>
        public static string qName = "OB_ACCOUNT_QUEUE";
        public static string Q_NAME_ESB_READ = "OB_ESB_READ";
        /// <summary>
        /// A digit held as a string, so comparisons with it are text comparisons, not numeric ones.
        /// </summary>
        public static string CORPORATE_ACCOUNTS = "2";
        public static string Backward = "B";
        public static string CREDIT_TEXT = "CREDIT";
        public static string NOT_AVAIL_MESSAGE = "N/A";
        /// <summary>
        /// A regular expression that accepts one or more digits and dots only; for example "12.50"
        /// matches, while "-3" and "1,000" do not.
        /// </summary>
        public static string NumberAndPoint = "^[0-9.]+$";
        // Exchange rate and branch locator extras (the keys MainActivity and GmapOne write).
        public static string KEY_FOREX_OUTPUT = "response";
        public static string FROM_LOGIN_KEY = "online_request";
        public static string key_locationtype = "selectedType";
        public static string key_listName = "stateSelected";
        public static string key_locationName = "locationSelected";
        public static string key_mapData = "mSearchResponse";
        // Group task screens.
        public static string ACTION = "Action";
        public static string HISTORY = "History";
        public static string OK = "OK";
        public static string CANCEL = "Cancel";
        public static string TASK_NOTES = "Task Notes";
        public static string ERROR_NO_APP = "No application found";
        /// <summary>
        /// Differs from REQUEST_QUEUE_NAME and QUEUE_NAME; each is its own queue name.
        /// </summary>
        public static string DefaultQname = "OB_TASK_QUEUE";
        public static string _SVC_OB_INQUIRY_TASK_HISTORY = "OB_INQUIRY_TASK_HISTORY";
        public static string _SVC_OB_INQUIRY_GROUP_RELEASE_EVENT = "OB_INQUIRY_GROUP_RELEASE_EVENT";
        public static string _SVC_OB_INQUIRY_GROUP_PROCEED_EVENT = "OB_INQUIRY_GROUP_PROCEED_EVENT";
        public static string _SVC_OB_INQUIRY_GROUP_TASK = "OB_INQUIRY_GROUP_TASK";
    }
}
