namespace MELROZO
{
    /// <summary>
    /// Service destinations and queue of the scheduled bill payments.
    /// </summary>
    public static class IdConstants
    {
        public static string RMQ__BILL_PAYMENT = "OB_BILL_PAYMENT_QUEUE";
        public static string RMQ__OB_AUTO_PAYMENT = "OB_AUTO_PAYMENT";
        public static string RMQ__OB_AUTO_PAYMENT_CELL = "OB_AUTO_PAYMENT_CELL";
        public static string RMQ__OB_AUTO_PAYMENT_EDIT = "OB_AUTO_PAYMENT_EDIT";
    }
}
