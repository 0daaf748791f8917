/*
 * Names the service for one account's transaction history; Constants.ServiceDest holds the same
 * text.
 */
namespace MELROZO
{
    public static class AppServices
    {
        public static string GET_TRANSACTION_HISTORY_PER_ACCOUNT = "OB_ACCOUNT_HISTORY";
    }
}
