namespace MELROZO
{
    /// <summary>
    /// Service destination and queue of the exchange rate request (MainActivity).
    /// </summary>
    public static class ServiceConstant
    {
        public static string RABBITMQ_SUPP = "OB_FOREX_RATE";
        public static string RABBITMQ_BOAPIQUEUE = "OB_PUBLIC_QUEUE";
    }
}
