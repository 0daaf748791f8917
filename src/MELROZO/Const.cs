namespace MELROZO
{
    public static class Const
    {
        // Key of the JSON data in a fragment's arguments or an intent.
        public static string BUNDLE_KEY_DATA = "data";

        // Page titles.
        public static string TASK_HISTORY_TITLE = "Task History";
        public static string task_monitoring_repot_cheque_book_request = "Cheque Book Request";
        public static string task_monitoring_repot_stop_cheque_payment = "Stop Cheque Payment";

        // Task history row labels.
        public static string ACTION = "Action";
        public static string PROCESSED_BY = "Processed By";
        public static string SUBMITTED_TO = "Submitted To";
        public static string LAST_UPDATE_DT_TIME = "Last Updated";
        public static string REMARK = "Remark";

        // Task data fields: the key in the task's detail section (OBGroupTaskCellData) and the row label.
        public static string ACC_NO = "From";
        public static string ACC_NAME = "Account Name";
        public static string ACC_BAL = "Account Balance";
        public static string BRANCH = "Collection Branch";
        public static string NO_OF_CHEQUE_BOOK = "Cheque Number";
        public static string CHEQUE_NUMBER_RANGE = "Cheque Number Range";
        public static string COMMENTS = "Remarks";
        public static string IMAGE_ATTACHED_STATUS = "Image Attached";
        public static string MERCHANT_NAME = "Payee Name";
        public static string STOP_DT = "End Date";
        public static string UPD_DATE = "Next Payment Date";
        public static string DAPE_TYPE = "Bill Payment Tranx Type";
    }
}
