/*
 * Keeps the signed-in corporate user's session in static fields for the whole process, next to
 * broker queue and service names and request identifiers. SetToken stores the raw session JSON,
 * token, user name, id and expiry in one call, and ClearAllData resets the session fields it lists
 * to null or zero.
 */
namespace MELROZO
{
    /// <summary>
    /// The signed-in corporate user's session, kept for the whole process.
    /// </summary>
    public static class CorporateInfo
    {
        // Queue and service names on the broker.
        public static string CORP_QUEUE = "CORP_QUEUE";
        public static string OB_TASK_VIEW_TASK_DETAILS_WITH_INDEX_REQ = "OB_TASK_VIEW_TASK_DETAILS_WITH_INDEX_REQ";
        public static string OB_TASK_ALT_USER_QUERY_REQUEST = "OB_TASK_ALT_USER_QUERY_REQUEST";

        // Request identifiers TaskMonitoringDetails.RequestSuccess switches on.
        public const int IDENTIFIER_FOR_OB_ALT_USER_QUERY_REQUEST = 0;
        public const int IDENTIFIER_FOR_OB_TASK_HISTORY_QUERY = 1;

        // Live data from the back end rather than the screens' sample data.
        public static bool ServiceEnabled = true;

        public static string userID;
        public static string userName;
        /// <summary>
        /// userName and username are separate fields: SetToken writes only userName, while
        /// ClearAllData clears both.
        /// </summary>
        public static string username;
        public static string jsonCorporateInfo;
        public static string accessToken;
        /// <summary>
        /// Written only by SetToken, where it defaults to 0, and reset by ClearAllData.
        /// </summary>
        private static int expiresIn;
        public static string companyName;
        public static string coporateCIF;
        public static string LoginTime;
        public static string LastLoginTime;
        public static Android.App.Activity CurrentActivity;

        /// <summary>
        /// Leaves username, companyName, coporateCIF, the login times and CurrentActivity as they
        /// were.
        /// </summary>
        public static void SetToken(string corporateInfo, string token, string user, string id, int expires = 0)
        {
            jsonCorporateInfo = corporateInfo;
            accessToken = token;
            userName = user;
            userID = id;
            expiresIn = expires;
        }

        public static void ClearAllData()
        {
            userID = null;
            userName = null;
            username = null;
            jsonCorporateInfo = null;
            accessToken = null;
            expiresIn = 0;
            companyName = null;
            coporateCIF = null;
            LoginTime = null;
            LastLoginTime = null;
            // Nulling this drops the static reference to the last activity.
            CurrentActivity = null;
        }
    }
}
