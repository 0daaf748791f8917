/*
 * Formats balances, times and amounts for display. The balance overloads forward to
 * ZENREBEXAccountUtil and the epoch conversion to MFormatter, while the time zone conversion, the
 * negative-amount colouring and the number cleanup are done here. Every public
 * NegativeAmountHandler overload finds its TextView and ends in the private overload, which writes
 * the text and sets the colour.
 */
using System;
using System.Globalization;
using Corp_RabbitMQ;

namespace MELROZO
{
    public static class DisplayUtil
    {
        public static string GetAmountStringFromBalance(OBAmount balance)
        {
            return ZENREBEXAccountUtil.GetAmountStringFromBalance(balance);
        }

        public static string GetAmountStringFromBalance(OBBalance balance)
        {
            // balance is dereferenced directly, so a null OBBalance throws NullReferenceException,
            // unlike in the NegativeAmountHandler overload that takes an OBBalance.
            return ZENREBEXAccountUtil.GetAmountStringFromBalance(balance.currency, balance.amount);
        }

        public static string GetAmountStringFromBalance(string currency, string amount)
        {
            return ZENREBEXAccountUtil.GetAmountStringFromBalance(currency, amount);
        }

        public static string ConvertEpochTime(string epochValue)
        {
            return MFormatter.ConvertEpochTime(epochValue);
        }

        /// <summary>
        /// The UTC time, written in fromFormat, read back as UTC and given in the device's time
        /// zone in toFormat.
        /// </summary>
        public static string ConvertUTCToLocalTimeZone(DateTime utcTime, string fromFormat, string toFormat)
        {
            // The round trip through text keeps only what fromFormat writes; for example, a format
            // without seconds drops them before the conversion.
            string utcText = utcTime.ToString(fromFormat, CultureInfo.InvariantCulture);
            // These flags mark the parsed value as UTC, so the conversion below treats it as UTC
            // whatever Kind utcTime had.
            DateTime utc = DateTime.ParseExact(utcText, fromFormat, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal);
            return TimeZoneInfo.ConvertTimeFromUtc(utc, TimeZoneInfo.Local).ToString(toFormat, CultureInfo.InvariantCulture);
        }
    

        /// <summary>
        /// Writes "currency amount" into the TextView with the given id and shows it red when the
        /// amount is negative.
        /// </summary>
        public static Android.Widget.TextView NegativeAmountHandler(Android.App.Activity activity, int id, string currency, string amount)
        {
            return NegativeAmountHandler(activity.FindViewById<Android.Widget.TextView>(id), currency, amount);
        }

        public static Android.Widget.TextView NegativeAmountHandler(Android.App.Activity activity, int id, OBBalance balance)
        {
            // A null balance yields a null currency and amount, and the null amount skips the red
            // colouring.
            return NegativeAmountHandler(activity, id, balance?.currency, balance?.amount);
        }

        public static Android.Widget.TextView NegativeAmountHandler(Android.Views.View view, int id, string currency, string amount)
        {
            return NegativeAmountHandler(view.FindViewById<Android.Widget.TextView>(id), currency, amount);
        }

        private static Android.Widget.TextView NegativeAmountHandler(Android.Widget.TextView textView, string currency, string amount)
        {
            textView.Text = GetAmountStringFromBalance(currency, amount);
            // Only a leading minus after trimming counts: " -5.00" turns red, while "5.00-" and
            // "(5.00)" do not.
            if (amount != null && amount.Trim().StartsWith("-"))
            {
                textView.SetTextColor(Android.Graphics.Color.Red);
            }
            return textView;
        }

        /// <summary>
        /// The amount text without grouping separators or currency, e.g. "1,234.50" gives "1234.50".
        /// </summary>
        public static string clearNumberFormat(string value)
        {
            // Keeps only digits, dots and minus signs, e.g. "USD -1,234.50" gives "-1234.50"; a
            // null value throws ArgumentNullException.
            return System.Text.RegularExpressions.Regex.Replace(value, "[^0-9.\\-]", "");
        }
    }
}
