namespace MELROZO
{
    /// <summary>
    /// Intent keys, transfer codes, row texts and request identifiers of the transfer
    /// confirmation step.
    /// </summary>
    public static class DataStaticClass
    {
        // Extras: from step one (IntentConstants) and to step three ("ServiceHeader", "Resp", "RespNext").
        public static string OB_SERVICE_HEADER = "ServiceHeader";
        public static string OB_FT_CONFIRM_RESP = "Resp";
        public static string RESP_ACC_TRANSFER = "RespNext";
        public static string TO_CURRENCY = "toCurrency";
        public static string FROM_CURRENCY = "fromCurrency";
        public static string FREQ_TYPE = "freqType";
        public static string EXTRAS_CORPORATE_INITIAL_NICK = "initialNick";
        public static string CORPORATE_INFO_REMARK = "remark";

        // Transfer codes: the request's transferType and frequency type (C), the response's
        // transactionObjectType.
        public static string TRANCODE_OWNACCOUNT = C.KEY_RADIO_NORMAL;
        public static string TRANFERTYPE_INTERBANK_TRANSFER = C.KEY_RADIO_FUTURE;
        public static string TRANFERTYPE_TDI = C.KEY_RADIO_FUTURE_SELECT;
        public static string TRANFERTYPE_OWNACCOUNT = "OWN_ACCOUNT";

        public static string TEXT_TRANSFER_MODE = "Transfer Mode";
        public static string TEXT_ZERO = "0";
        public static string TEXT_LOCAL_EQUIVALENT = "Local Equivalent";

        // Request identifiers: the transfer request is sent with TRAN_REQUEST_ID and
        // answered in the identifier-0 branch.
        public static int TRAN_REQUEST_ID = 0;
        public static int TRAN_CONSTANT_LOCKING = 1;
    }
}
