using System;
using System.Globalization;

namespace MELROZO
{
    /// <summary>
    /// Transfer option keys and formats of the account transfer screens.
    /// </summary>
    public static class C
    {
        // Transfer types (radio buttons), sent as transferType.
        public static string KEY_RADIO_NORMAL = "IMMEDIATE";
        public static string KEY_RADIO_SUPER_IMMEDIATE = "SUPER_IMMEDIATE";
        public static string KEY_RADIO_FUTURE = "FUTURE";
        /// <summary>The frequency type of a recurring transfer bounded by a number of occurrences.</summary>
        public static string KEY_RADIO_FUTURE_SELECT = "FUTURE_OCCURRENCE";

        // Keys of the recurring option and payment cycle spinners (SystemStaticDataUtil): "On Demand"
        // repeats with no end; "Repeat Frequency", the first option, repeats a number of times.
        public static string KEY_FOREVER = OptiuonValue.FrequencyMode;
        public static string KEY_UNTIL = OptiuonValue.IsOneTimePayment;
        public static string KEY_DAY = OptiuonValue.OpRegularPay;

        public static string DateFormat_serverTime = "yyyy/MM/dd";
        public static IFormatProvider American_locale = new CultureInfo("en-US");

        public static string MOB_SERVICE_QUERY_ACCOUNT_BALANCE = "OB_ACCOUNT_BALANCE";
    }
}
