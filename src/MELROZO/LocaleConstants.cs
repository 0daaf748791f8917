/*
 * Fixed English texts for the account transfer form's labels and validation messages, plus its
 * default currency and zero amount. They are static fields, not constants, so code can reassign
 * them at run time. OCCURENCES_VALIDATION_MAX_DATE needs string.Format with the latest allowed
 * date for {0}.
 */
namespace MELROZO
{
    /// <summary>
    /// Texts of the account transfer form.
    /// </summary>
    public static class LocaleConstants
    {
        public static string RECURRING_TRANSFER_ON = "Transfer On";
        public static string OCCURENCES_VALIDATION = "Please enter a valid number of occurrences.";
        public static string OCCURENCES_VALIDATION_EMPTY = "Please enter the number of occurrences.";
        public static string OCCURENCES_VALIDATION_ONE = "The number of occurrences must be at least 1.";
        public static string OCCURENCES_VALIDATION_MAX_DATE = "The last transfer date cannot be later than {0}.";
        public static string OCCURENCES_VALIDATION_REMARK_EMPTY = "Please enter a remark.";
        public static string ACTIVITY_CORP_ACC_TRANSFER_AVLBAL = "Available Balance";
        public static string ACTIVITY_CORP_ACC_TRANSGER_NOT_ALLOW = "The from and to accounts must be different.";
        public static string ACTIVITY_CORP_ACC_TRANSGER_MONEY = "Please enter the transfer amount.";
        public static string DEFAULT_CURRENCY = "LKR";
        public static string DEFAULT_MONEY_VALUE = "0.00";
    }
}
