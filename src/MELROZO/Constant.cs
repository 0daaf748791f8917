namespace MELROZO
{
    /// <summary>
    /// Keys and service names of the first corporate account summary (CorporateAccountSummaryActivityNew).
    /// </summary>
    public static class Constant
    {
        public static string PARAM_TEMPLATE = "message";
        public static string PARAM_DASHBOARD = "hasSubsidiaryAccounts";
        public static string SER_CUR = "CA";
        public static string ALL = "ALL";
        public static string CORP_SERVERMES = "OB_ACCOUNT_SUMMARY";
        public static string CORP_QUEUENAME = "OB_ACCOUNT_QUEUE";
    }
}
