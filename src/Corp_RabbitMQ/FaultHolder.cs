namespace Corp_RabbitMQ
{
    /// <summary>
    /// The fault that responses with account lists pick up when the lists are set; none by
    /// default.
    /// </summary>
    public static class FaultHolder
    {
        public static OBFault Fault;
    }
}
