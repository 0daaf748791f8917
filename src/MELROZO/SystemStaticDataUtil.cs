/*
 * Builds the fixed option lists for payment-frequency pickers as KeyValueItem entries, with keys
 * and labels taken from OptiuonValue constants. Every call returns a new list, so a caller can
 * change its copy without affecting other callers.
 */
using System.Collections.Generic;

namespace MELROZO
{
    public static class SystemStaticDataUtil
    {
        public static List<KeyValueItem> InitPaymentFrequencyList()
        {
            // Both labels come from GetPaymentFrequencyString, so the picker text matches the text
            // that lookup returns for the same key.
            return new List<KeyValueItem>
            {
                new KeyValueItem(OptiuonValue.OpRegularPay, GetPaymentFrequencyString(OptiuonValue.OpRegularPay)),
                new KeyValueItem(OptiuonValue.OpFuturePay, GetPaymentFrequencyString(OptiuonValue.OpFuturePay))
            };
        }

        public static List<KeyValueItem> InitPaymentFrequencyDays()
        {
            List<KeyValueItem> days = new List<KeyValueItem>();
            // Key and label are the same decimal string, "1" through "30", so there is no entry
            // for 31.
            for(int i=1;i<=30;i+=1)
            {
                days.Add(new KeyValueItem("" + i, "" + i));
            }
            return days;
        }

        public static List<KeyValueItem> InitPaymentFrequencyMonths()
        {
            List<KeyValueItem> months = new List<KeyValueItem>();
            // Same pattern for months, "1" through "12".
            for (int i = 1; i <= 12; i += 1)
            {
                months.Add(new KeyValueItem("" + i, "" + i));
            }
            return months;
        }

        /// <summary>
        /// The switch needs the OptiuonValue members to be constant strings. Any other key,
        /// including null, returns an empty string.
        /// </summary>
        public static string GetPaymentFrequencyString(string key)
        {
            switch (key)
            {
                case OptiuonValue.OpRegularPay:
                    return "One Time Payment";
                case OptiuonValue.OpFuturePay:
                    return "Repeating Payments";
            }
            return "";
        }

        public static List<KeyValueItem> InitRequencyOpt()
        {
            return new List<KeyValueItem>
            {
                new KeyValueItem(OptiuonValue.IsOneTimePayment, OptiuonValue.RepeatFrequency),
                new KeyValueItem(OptiuonValue.FrequencyMode, OptiuonValue.Ondemand)
            };
        }

        public static List<KeyValueItem> InitFrequencyOpt()
        {
            return new List<KeyValueItem>
            {
                new KeyValueItem(OptiuonValue.IsOneTimePayment, OptiuonValue.Regular),
                new KeyValueItem(OptiuonValue.FrequencyMode, OptiuonValue.Monthly)
            };
        }

    }
}
