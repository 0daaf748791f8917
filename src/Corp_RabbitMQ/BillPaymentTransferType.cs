namespace Corp_RabbitMQ
{
    /// <summary>
    /// transferType values of a bill payment request.
    /// </summary>
    public static class BillPaymentTransferType
    {
        public const string BI_IMMEDIATE_BILLPAYMENT = "One Time";
        public const string BI_RECURRING = "Recurring";
    }
}
