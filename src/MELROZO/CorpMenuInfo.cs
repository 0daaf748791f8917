/*
 * Keeps one shared on/off flag per drawer section. Every flag starts true, and since they are
 * mutable statics, any code can switch a section off for every screen until something sets it
 * back.
 */
namespace MELROZO
{
    /// <summary>
    /// Which drawer sections the signed-in corporate user sees.
    /// </summary>
    public static class CorpMenuInfo
    {
        public static bool account_overview = true;
        public static bool fund_transfer = true;
        public static bool payment = true;
        public static bool setup = true;
        public static bool tasks = true;
        public static bool cheque_management = true;
        public static bool transaction_inquiries = true;
        public static bool transactions = true;
        public static bool view_download = true;
        public static bool user_managementmenu = true;
        public static bool reports = true;
        public static bool communications = true;
    }
}
