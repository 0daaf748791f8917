namespace MELROZO
{
    /// <summary>
    /// Payment mode codes of a scheduled bill payment and how they are shown.
    /// </summary>
    public static class PaymentEnum
    {
        public const string PAYMENTMODEONEOFF = "ONE_OFF";
        public const string PAYMENTMODERECURRING = "RECURRING";
        public const string PAYMENTMODESCHEDULED = "SCHEDULED";

        public static string show_PaymentModeOneOff = "One-off";
        public static string show_PaymentModeRecurring = "Recurring";
        public static string show_PaymentModeScheduled = "Scheduled";
    }
}
