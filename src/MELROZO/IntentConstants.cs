namespace MELROZO
{
    /// <summary>
    /// Intent extra keys of the account transfer steps; each equals the key the other side of
    /// the hand-off reads or writes (TransferServiceActivity, AccountTransferStepTwo).
    /// </summary>
    public static class IntentConstants
    {
        public static string CORPORATE_INFO = "transferData";
        public static string HEADER_INFO = "ServiceHeader";
        public static string MESSAGE = "Resp";
        public static string FREQUENCY_TYPE = "freqType";
        public static string CURRENCY_TO = "toCurrency";
        public static string CURRENCY_FROM = "fromCurrency";
        public static string TO_ACCOUNT_NICK_NAME = "initialNick";
        public static string KEY_RATE = "specialRate";
    }
}
