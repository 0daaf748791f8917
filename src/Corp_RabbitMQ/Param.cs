namespace Corp_RabbitMQ
{
    /// <summary>
    /// Extra keys and service names of the task process screen (MyTaskProcess); the keys are the
    /// ones GroupTaskInfoActivity and TaskMonitoringDetails write.
    /// </summary>
    public static class Param
    {
        public static string ZSTRING_TASK_STRING = "taskNoteResp";
        public static string ZINT_APP_ID = "piid";
        public static string ZINT_TASK_APP_ID = "taskAppId";
        public static string ZSTRING_OBTASK_STRING = "Message";
        public static string ZSTRING_OBTASKREOUTE_STRING = "data";
        public static string Service_OBTASK_PROCEED = "OB_TASK_PROCEED";
        public static string Service_OBTASK_REROUTE_BPMTASK = "OB_TASK_REROUTE_BPMTASK";
        public static string Service_OBTASK_PERFORM_BPMTASK = "OB_TASK_PERFORM_BPMTASK";
        public static string QNAME = "OB_TASK_QUEUE";
        public static int FlagOnCreate = 0;
    }
}
