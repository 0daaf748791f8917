using Corp_RabbitMQ;

namespace MELROZO
{
    /// <summary>
    /// The transaction status of a rejected bill payment, and the text shown for it.
    /// </summary>
    public static class invalid
    {
        public static OBTransactionData transaction = new OBTransactionData { statusCode = "01" };
        public static string statusText = "Unsuccessful";
    }
}
