/*
 * Turns stored amounts into display strings using shared static Java DecimalFormat instances. The
 * string and double entry points for edit text, currency and prepaid amounts treat the input as
 * hundredths and divide by 100 before formatting, while FormatCleanedCurrency formats the value as
 * given. The patterns give whole amounts with an AED suffix, grouped whole numbers, or grouped
 * numbers with two decimals. Because the formatters are static, assigning DecimalFormatSymbols to
 * one changes it for every later caller.
 */
using System;

using Java.Util;
using Java.Text;

namespace MELROZO
{
    public class CurrencyFormat
    {
        static Locale locale = new Locale("en", "AE");

        /// <summary>
        /// The pattern has no fraction digits, so 150000 hundredths becomes 1500 and prints as
        /// "1,500 AED" when the symbols use a comma for grouping.
        /// </summary>
        static DecimalFormat formatter = new DecimalFormat("#,###,### AED");
        static DecimalFormat formatter3 = new DecimalFormat("#,###,###");
        /// <summary>
        /// The 0 and .00 parts force at least one integer digit and exactly two decimals, so 5
        /// prints as "5.00" and 0.05 as "0.05".
        /// </summary>
        static DecimalFormat display = new DecimalFormat("#,###,##0.00");
        static string empty = "";

        /// <summary>
        /// These symbols come from the device default locale, not the en-AE locale above, so
        /// separators follow the device settings.
        /// </summary>
        static DecimalFormatSymbols formatSymbols = new DecimalFormatSymbols(Locale.Default);

        public static string CurrencyEditText(double parsed)
        {
            formatter3.DecimalFormatSymbols = formatSymbols;
            return formatter.Format(parsed / 100);
        }
        public static string CurrencyEditText2(double parsed)
        {
            formatter.DecimalFormatSymbols = formatSymbols;
            return formatter.Format(parsed / 100);
        }
        public static string CurrencyEditText3(double parsed)
        {
            display.DecimalFormatSymbols = formatSymbols;
            return display.Format(parsed / 100);
        }

        public static string FormatCurrency(string Value) //method Reference via Class name = CurrencyFormat e.g. CurrencyFormat.FormatCurrency(model.Balance)
        {
            if (Value != null)
            {
                // double.Parse throws FormatException if the cleaned text is not a number. For
                // example, "123456" becomes 1234.56 after the division and prints as "1,234.56".
                return FormatCurrency(double.Parse(DisplayUtil.clearNumberFormat(Value)));
            }

            return empty;
        }
        public static string FormatCurrency(double parsed)
        {
            formatter.DecimalFormatSymbols = formatSymbols;
            return display.Format(parsed / 100);
        }

        public static string FormatPrepaidCurrency(string Value) //method Reference via Class name = CurrencyFormat e.g. CurrencyFormat.FormatCurrency(model.Balance)
        {
            if (Value != null)
            {

                string textInDecimal = DisplayUtil.clearNumberFormat(Value);
                // Cleaned text shorter than three characters, such as "12", is replaced by "000",
                // so the result is "0.00".
                if (textInDecimal.Length < 3)
                {
                    textInDecimal = "000";
                    System.Console.WriteLine("Prepaid Limit Value in method FormatPrepaidCurrency...." +  textInDecimal);
                }

                return FormatPrepaidCurrency(double.Parse(textInDecimal) / 100);
            }

            return "0.00";
        }
        public static string FormatPrepaidCurrency(double parsed)
        {
            string val = new DecimalFormat("#,###,##0.00").Format(parsed);
            // A value without a .00 ending loses its last three characters and gets ".00"
            // appended, which drops the cents. For example, 12345 hundredths becomes 123.45, then
            // "123.45" is cut to "123.00" and reformatted as "123.00".
            if (!val.EndsWith(".00", StringComparison.CurrentCulture)){
                if (val.Length > 2)
                {
                    val = val.Substring(0, val.Length - 3) + ".00";
                }
                else
                {
                    val = val.Substring(0, val.Length - 3) + ".00";
                }
            }
            formatter.DecimalFormatSymbols = formatSymbols;
            return display.Format(double.Parse(val));
        }

        public static string FormatCleanedCurrency(string Value) //method Reference via Class name = CurrencyFormat e.g. CurrencyFormat.FormatCleanedCurrency(model.Balance)
        {


            // IsNullOrWhiteSpace already rejects null. The value is not divided by 100, so
            // "1234.5" prints as "1,234.50".
            if (Value != null && !string.IsNullOrWhiteSpace(Value))
            {
                
                double parsed = double.Parse(Value);
                return display.Format(parsed);
            }

            return empty;
        }
        public static string FormatCleanedCurrency(double parsed)
        {
            return display.Format(parsed);
        }

        /// <summary>
        /// Returns the input unchanged and only writes to the console: a note when the first
        /// character is '0' and the string is longer than two characters, then the first character
        /// itself.
        /// </summary>
        public static string PhoneFormatDubai(string phoneNumber)
        {
            string tmp = phoneNumber;
            if (tmp.Length > 2)
            {
                if (tmp[0] == '0')
                {
                    Console.WriteLine("0 out of range");
                }
            }
            if (tmp.Length > 0)
            {
                Console.WriteLine(tmp[0]);
            }

            return tmp;
        }
    }
}
