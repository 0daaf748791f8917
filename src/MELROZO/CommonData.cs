namespace MELROZO
{
    public static class CommonData
    {
        public static string NO_DATA = "No data available";

        // Broker queue and service names of the account summary requests.
        public static string QUEUE = "CORP_QUEUE";
        public static string CORP_ACC_SUMMARY = "CORP_ACC_SUMMARY";
        public static string CORP_ACC_SUMMARY_DETAIL = "CORP_ACC_SUMMARY_DETAIL";
        public static string CORP_ACC_SUMMARY_HISTORY = "CORP_ACC_SUMMARY_HISTORY";
        public static string ACCOUNTSummaryForMainATM = "MAIN";
    }
}
