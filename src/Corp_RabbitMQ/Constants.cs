namespace Corp_RabbitMQ
{
    /// <summary>
    /// Broker queue and service names of the group task lists.
    /// </summary>
    public static class Constants
    {
        public static string clientId = "MELROZO_CORP_ANDROID";
        public static string servicePrefix = "OB.";
        public static string qname = "CORP_QUEUE";
        public static string obgroup_task_ongoing = "GROUP_TASK_ONGOING";
        public static string obgroup_task_need_approval = "GROUP_TASK_NEED_APPROVAL";
        public static string obgroup_task_completed = "GROUP_TASK_COMPLETED";
    }
}
