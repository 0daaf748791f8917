namespace MELROZO
{
    /// <summary>
    /// Drawer menu titles (matched against the menu items' titles), service and queue names,
    /// alert texts, fault codes and request identifiers of the base screen.
    /// </summary>
    public static class ConstantValues
    {
        public const string m_nav_home = "Home";
        public const string m_nav_account_overview = "Account Overview";
        public const string m_nav_transfer = "Transfer";
        public const string m_nav_pay_a_bill = "Pay a Bill";
        public const string m_nav_chq_mgmt = "Cheque Management";
        public const string m_nav_transaction_inquiries = "Transaction Inquiries";
        public const string m_nav_tasks = "Tasks";
        public const string m_nav_setup = "Setup";
        public const string m_nav_logout = "Logout";

        public static string u_account = "OB_ACCOUNT_SUMMARY";
        public static string qn_account_summary = "OB_ACCOUNT_QUEUE";
        public static string u_logout = "OB_USER_LOGOUT";
        public static string qn_user_management_logout = "OB_USER_MANAGEMENT_QUEUE";

        public static string ALERT_LOGOUT_CONFIRMATION = "Are you sure you want to logout?";
        public static string ALERT_MSG_NETWORK_ERROR = "No network connection. Please check your connection and try again.";
        public static string RESPONSE_SESSION_LOGOUT = "SESSION_LOGOUT";

        public static string ERR_MSG_INVALID_AUTH_USER = "ERR_INVALID_AUTH_USER";
        public static string ERR_AUTH_OTP_MAX_USE = "ERR_AUTH_OTP_MAX_USE";
        public static string ERR_AUTH_LOGIN_MAX_USE = "ERR_AUTH_LOGIN_MAX_USE";
        public static string ERR_INVALID_TOKEN_CODE = "ERR_INVALID_TOKEN_CODE";
        public static string ERR_UNKNOWN_EX = "ERR_UNKNOWN_EX";

        // Request identifiers: distinct from the small identifiers the screens use, because
        // every screen's RequestSuccess runs the base one first.
        public static int REQUEST_ACCOUNT_SUMMARY = 9001;
        public static int REQUEST_USER_LOGOUT = 9002;
        public static int REQUEST_UPDATE_GRUOP_LIST = 9003;
        public static int REQUEST_RELOGIN = 9004;
        public static int REQUEST_LOGOUT_SUCCESS = 9005;
        public static int REQUEST_LOGIN_SUCCESS = 9006;
        public static int REQUEST_VIEW_BILLER = 9007;

        /// <summary>A menu string id; no entry of Permission.PermissionList() carries it.</summary>
        public static int u_is_file_transfer = 0;
    }
}
