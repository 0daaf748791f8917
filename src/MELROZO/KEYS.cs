namespace MELROZO
{
    public static class KEYS
    {
        // Broker queue and service names of the task monitoring requests.
        public static string APP_QUEUE = "CORP_QUEUE";
        public static string SERVICE_TASK = "SERVICE_TASK";
        public static string SERVICE_TASK_ACTION_START = "SERVICE_TASK_ACTION_START";

        // Page size of the task list.
        public static int RECORDS_PERPAGE = 10;
    }
}
