namespace MELROZO
{
    /// <summary>
    /// Task monitoring's request identifiers and its translated texts.
    /// </summary>
    public static class TaskMonitoringConstants
    {
        public const int SERVICE_TASK = 5201;
        public const int SERVICE_TASK_SUBCATEGORY = 5202;
        public const int SERVICE_LOAD_MORE_TASK = 5203;

        /// <summary>
        /// The text for a key; a key with no text comes back as it is.
        /// </summary>
        public static string NewTranslatedString(string key)
        {
            switch (key)
            {
                case "TASK_MONITORING_TITLE":
                    return "Task Monitoring";
                case "SELECT":
                    return "Select";
                case "SELECT_SUB_CATEGORY":
                    return "Select Sub Category";
            }
            return key;
        }
    }
}
