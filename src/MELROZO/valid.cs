using Corp_RabbitMQ;

namespace MELROZO
{
    /// <summary>
    /// The transaction status of an accepted bill payment, and the text shown for it.
    /// </summary>
    public static class valid
    {
        public static OBTransactionData transaction = new OBTransactionData { statusCode = "00" };
        public static string statusText = "Successful";
    }
}
