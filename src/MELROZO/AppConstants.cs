/*
 * Holds shared extra keys, service and queue names, a server culture and date limits for the
 * cheque book request and scheduled payment screens. Most members are static fields rather than
 * const, so any code can reassign them at run time and every later reader sees the change.
 */
namespace MELROZO
{
    public static class AppConstants
    {
        // Cheque book request, step two (ChequeBookRequestStepTwoActivity); the extra keys are the ones step one and step three use.
        public static string EXTRA_OBJECT = "chequeBookreqFirstScreenResp";
        public static string EXTRA_ACCOUNT_LIST = "formData";
        public static string EXTRA_CHEQUE_BOOK_LIST = "chequeBooknNumbers";
        public static string TITLE_CHEQUEBOOK = "Cheque Book Request";
        public static string CHEQUE_REQUEST = "Request";
        public static string BLANK_SPACE = " ";
        public static string CHEQUE_SERVICE_ADDRESS = "OB_CHEQUEREQ_CONFIRM";
        public static string CHEQUE_REQUEST_CONFIRM_QNAME = "OB_CHEQUE_QUEUE";
        public static int GENERALREQUESTID = 0;
        /// <summary>
        /// A regular-expression character class that matches any single one of the characters &lt;
        /// &gt; &amp; " and '.
        /// </summary>
        public static string XML_CHARACTER = "[<>&\"']";
        // Scheduled bill payment edit (AutoBillPaymentEditStepTwo).
        public static System.IFormatProvider SERVER_LOCALE = new System.Globalization.CultureInfo("en-US");
        public const string OB_TRANSFER_TYPE_INTERBANK = "IBG";
        public const string OB_TRANSFER_TYPE_INTERBANK_GIRO = "GIRO";
        public const string OB_TRANSFER_TYPE_INTRABANK = "IFT";
        /// <summary>
        /// Copied from OptiuonValue when AppConstants is first initialized; later changes to the
        /// source field are not seen here.
        /// </summary>
        public static string OB_FREQUENCY_TYPE_DAY = OptiuonValue.OpRegularPay;
        public static string OB_ACTION_RECURRING = OptiuonValue.FrequencyMode;
        public static int NEXT_EXECUTION_MIN_DAYS = 1;
        public static int EXPIRY_MIN_DAYS_FROM_NEXT_EXECUTION = 1;
        public static int OB_MIN_DAYS_FOR_EXPIRY_DATE = 2;
        public static int OB_MIN_DAYS_FOR_NEXT_EXECUTION = 1;
        /// <summary>Milliseconds (one year).</summary>
        public static long MAX_SERVER_SELECTABLE_DATE = 365L * 24 * 60 * 60 * 1000;
        public static string SERVICE_RESPONSE = "ServiceResponse";
        public static string SERVICE_MESSAGE = "ServiceMessage";
    }
}
