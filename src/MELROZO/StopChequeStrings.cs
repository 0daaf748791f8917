/*
 * English texts for the stop cheque screen, plus an extension method that fills their {n} places.
 */
namespace MELROZO
{
    public static class StopChequeStrings
    {
        public static string titleStopCheque = "Stop Cheque";
        public static string labelErrorMessageNoFromChequeNumber = "Please enter the first cheque number.";
        public static string LabelErrorMessageNoToChequeNumber = "Please enter the last cheque number.";
        public static string labelErrorMessageChequeNumberLessThan = "The last cheque number must not be less than {0}.";
        public static string labelErrorMessageNoChequeNumber = "Please enter the cheque number.";

        /// <summary>
        /// The text with its {n} places filled from args.
        /// </summary>
        public static string Localized(this string text, params object[] args)
        {
            // With no arguments the text comes back unchanged and its braces are not parsed. For
            // example, labelErrorMessageChequeNumberLessThan.Localized(1005) gives "...must not be
            // less than 1005.". Passing a null array makes args.Length throw.
            return args.Length == 0 ? text : string.Format(text, args);
        }
    }
}
