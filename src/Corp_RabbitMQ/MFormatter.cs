/*
 * Validates and reformats display strings: regex checks for passwords, emails and phone numbers,
 * digit grouping for phone and account numbers, amounts turned into grouped two-decimal text, and
 * timestamps and login durations turned into readable text. The methods do not call each other
 * except the ConvertEpochTime overloads, which chain down to the long-and-format version. The
 * format constants are the only shared data: ConvertEpochTime defaults to FORMAT_DATETIME, and
 * TimeCalculate parses strings in that same layout. Several methods catch any exception and return
 * "Invalid"; AccountFormat, the time converters and TimeCalculate let parse and substring
 * exceptions reach the caller.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace Corp_RabbitMQ
{
    public class MFormatter
    {
        /// <summary>
        /// A mutable static field, unlike the const formats below, and it uses slashes where
        /// FORMAT_DATE uses dashes.
        /// </summary>
        public static string DATE_FORMAT_SHORT = "dd/MM/yyyy";

        #region RegEx
        /// <summary>
        /// The lookaheads require at least 8 characters, one lowercase letter, one uppercase letter
        /// and one listed symbol, but no digit, so "Abcdefg!" passes and "abcdefg1" fails.
        /// </summary>
        public static bool IsValidPassword(string strIn)
        {
            return Regex.IsMatch(strIn, @"^(?=.{8,})(?=.*[a-z])(?=.*[A-Z])(?=.*[@#$%^&+=*\-_+!]).*$");
        }
        public bool IsValidEmail(string strIn)
        {
            return Regex.IsMatch(strIn, "^[a-zA-Z][\\w\\.-]*[a-zA-Z0-9]@[a-zA-Z0-9][\\w\\.-]*[a-zA-Z0-9]\\.[a-zA-Z][a-zA-Z\\.]*[a-zA-Z]$", RegexOptions.IgnoreCase);
        }
        #endregion

        //Date and Time Format
        public const string FORMAT_DATETIME = "dd-MM-yyyy hh:mm:ss tt";
        public const string FORMAT_DATE = "dd-MM-yyyy";
        public const string FORMAT_DATEM    = "dd-MMM-yyyy";
        /// <summary>
        /// "hh" with "tt" is a 12-hour clock, so text in this format, and in FORMAT_DATETIME,
        /// carries an AM/PM designator.
        /// </summary>
        public const string FORMAT_TIME = "hh:mm:ss tt";
        public const string FORMAT_DURATION = "hh:mm:ss";

        #region Phone Number
        /// <summary>
        /// Lengths above 11 return "Invalid", as does any input that double.Parse rejects,
        /// including null.
        /// </summary>
        public String PhoneNumberFormat(string value)
        {
            try
            {
                double a = double.Parse(value);

                // The length check uses the raw string, but parsing drops leading zeros. For
                // example, "01234567890" has 11 characters, parses to 1234567890, and the zero
                // placeholders restore it as "01 (234) 567 890".
                if (value.Length == 11)
                {
                    return a.ToString(@"00 (000) 000 000", CultureInfo.InvariantCulture);
                }
                else if (value.Length <= 10)
                {
                    // "#" placeholders print no leading zeros, so zeros that parsing dropped are
                    // not restored in this branch.
                    return a.ToString(@"# ### ### ####", CultureInfo.InvariantCulture);
                }
                else
                {
                    return "Invalid";
                }
            }
            catch
            {
                return "Invalid";
            }
        }
        /// <summary>
        /// The pattern has no anchors, so it matches wherever "01" appears, followed by a digit
        /// other than 5 and then 7 or 8 digits. For example, "0123456789" matches as 01, 2,
        /// 3456789, and extra surrounding characters do not make it fail.
        /// </summary>
        public bool CheckPhoneFormat(string value)
        {
            return Regex.IsMatch(value, @"(01)[0-46-9][0-9]{7,8}", RegexOptions.IgnoreCase);
        }
        #endregion

        #region Account Format

        /// <summary>
        /// Four groups of four joined by dashes: "1234567812345678" gives "1234-5678-1234-5678".
        /// Characters after the sixteenth are dropped, and a non-empty string shorter than 16
        /// throws from Substring, which is not caught here.
        /// </summary>
        public static string AccountFormat(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return string.Empty;
            }

            string[] array = new string[7];
            array[0] = value.Substring(0, 4);
            array[1] = "-";
            array[2] = value.Substring(4, 4);
            array[3] = "-";
            array[4] = value.Substring(8, 4);
            array[5] = "-";
            array[6] = value.Substring(12, 4);

            return string.Concat(array);
        }

        /// <summary>
        /// Each length from 12 to 18 has its own grouping. Zero padding is joined onto the first
        /// group, not set apart by a space. Any other length returns "Invalid", and null does too,
        /// because the caught exception ends in "Invalid".
        /// </summary>
        public static string AccountFormat14digit(string value)
        {
            try
            {
                // Twelve characters get no padding and are split into groups of 3, 3, 2, 2 and 2.
                if (value.Length == 12)
                {
                    string[] obj12 = new string[9]
                    {
                        value.Substring(0, 3), " ", value.Substring(3, 3), " ", value.Substring(6, 2), " ", value.Substring(8, 2), " ", value.Substring(10, 2)
                    };
                    return string.Concat(obj12);
                }
                if (value.Length == 13)
                {
                    string[] obj13 = new string[10]
                    {
                        "0", value.Substring(0, 4), " ", value.Substring(4, 3), " ", value.Substring(7, 2), " ", value.Substring(9, 2), " ", value.Substring(11, 2)
                    };
                    return string.Concat(obj13);
                }
                if (value.Length == 14)
                {
                    string[] obj14 = new string[8]
                    {
                        "00", value.Substring(0, 4), " ", value.Substring(4, 4), " ", value.Substring(8, 4), " ", value.Substring(12, 2)
                    };
                    return string.Concat(obj14);
                }
                if (value.Length == 15)
                {
                    string[] obj15 = new string[8]
                    {
                        "000", value.Substring(0, 5), " ", value.Substring(5, 4), " ", value.Substring(9, 4), " ", value.Substring(13, 2)
                    };
                    return string.Concat(obj15);
                }
                // "1234567890123456" gives "000012345 6789 0123 456".
                if (value.Length == 16)
                {
                    string[] obj16 = new string[8]
                    {
                        "0000", value.Substring(0, 5), " ", value.Substring(5, 4), " ", value.Substring(9, 4), " ", value.Substring(13, 3)
                    };
                    return string.Concat(obj16);
                }
                if (value.Length == 17)
                {
                    string[] obj17 = new string[10]
                    {
                        "0000", value.Substring(0, 5), " ", value.Substring(5, 3), " ", value.Substring(8, 3), " ", value.Substring(11, 3), " ", value.Substring(14, 3)
                    };
                    return string.Concat(obj17);
                }
                if (value.Length == 18)
                {
                    string[] obj18 = new string[10]
                    {
                        "000", value.Substring(0, 6), " ", value.Substring(6, 3), " ", value.Substring(9, 3), " ", value.Substring(12, 3), " ", value.Substring(15, 3)
                    };
                    return string.Concat(obj18);
                }
                return "Invalid";
            }
            catch
            {
                return "Invalid";
            }
        }

        /// <summary>
        /// Removes every occurrence of the exact, case-sensitive prefix text, wherever it appears
        /// in the string.
        /// </summary>
        public static string CurrencyHeader(string value)
        {
            return value.Replace("ONLINE BANKING - ", "");
        }
        #endregion

        #region CurrencyFormat

        /// <summary>
        /// The value is in hundredths. A string longer than 14 characters is read as a fixed-width
        /// record whose amount sits in characters 14 to 27. Such a string shorter than 28
        /// characters throws in Substring and returns "Invalid". Null or empty input is returned
        /// unchanged.
        /// </summary>
        public static string CurrencyFormat(string value)
        {
            try
            {
                if (!string.IsNullOrEmpty(value))
                {
                    value = ((value.Length > 14) ? value.Substring(14, 14) : value);
                    // Every character except digits, dots and a minus sign is stripped, so
                    // separators are dropped before parsing and a negative amount stays negative. A
                    // string with two dots fails to parse and returns "Invalid".
                    double d = double.Parse(Regex.Replace(value, "[^0-9.\\-]", ""));
                    // 1234567 becomes 12345.67 and prints as "12,345.67".
                    d /= 100.0;
                    return d.ToString("#,##0.00", CultureInfo.InvariantCulture);
                }
                return value;
            }
            catch
            {
                return "Invalid";
            }
        }
        /// <summary>
        /// The minus sign is stripped here, so a negative amount prints as positive. There is no
        /// fixed-width slicing, and input with no digits or dots comes back unchanged. For example,
        /// ("USD", "150000") gives "USD  1,500.00", with two spaces.
        /// </summary>
        public static string CurrencyFormat(string mCurrency, string value)
        {
            try
            {
                if (!string.IsNullOrEmpty(value))
                {
                    string input = Regex.Replace(value, "[^0-9.]", "");
                    if (!string.IsNullOrEmpty(input))
                    {
                        double d = double.Parse(input);
                        d /= 100.0;
                        string arg = d.ToString("#,##0.00", CultureInfo.InvariantCulture);
                        return string.Format("{0}  {1}", mCurrency, arg);
                    }
                    return value;
                }
                return value;
            }
            catch
            {
                return "Invalid";
            }
        }
        /// <summary>
        /// There is no division by 100, so the value is taken as whole units: ("USD", "1500") gives
        /// "USD  1,500.00". Input with no digits leaves an empty string, which fails to parse and
        /// returns "Invalid".
        /// </summary>
        public static string CurrencyFormatLabel(string mCurrency, string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return null;
            }
            try
            {
                double d = double.Parse(Regex.Replace(value, "[^0-9.]", ""));
                string arg = d.ToString("#,##0.00", CultureInfo.InvariantCulture);
                return string.Format("{0}  {1}", mCurrency, arg);
            }
            catch
            {
                return "Invalid";
            }
        }
        /// <summary>
        /// Same parsing without a currency prefix: "1234.5" gives "1,234.50".
        /// </summary>
        public static string CurrencyFormatLabel(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return null;
            }
            try
            {
                double num = double.Parse(Regex.Replace(value, "[^0-9.]", ""));
                return num.ToString("#,##0.00", CultureInfo.InvariantCulture);
            }
            catch
            {
                return "Invalid";
            }
        }
        #endregion

        #region TimeFormat
        /// <summary>
        /// Empty input gives "" here, but null from the two-argument string overload. Non-numeric
        /// input throws from long.Parse.
        /// </summary>
        public static String ConvertEpochTime(string epochValue) //Convert EPOcm Time
        {
            if (!(String.IsNullOrEmpty(epochValue)))
            {
                return ConvertEpochTime(epochValue, FORMAT_DATETIME);
            }
            return "";
        }

        public static String ConvertEpochTime(long epochValueInMiliseconds)
        {
            return ConvertEpochTime(epochValueInMiliseconds, FORMAT_DATETIME).ToString();
        }

        public static String ConvertEpochTime(string epochValue, String dateTimeFormat)
        {
            if (!(String.IsNullOrEmpty(epochValue)))
            {
                return ConvertEpochTime(long.Parse(epochValue), dateTimeFormat);
            }
            return null;
        }

        /// <summary>
        /// The format is applied with the current culture, so the AM/PM text follows the device.
        /// For example, 0 in a UTC+8 zone gives "01-01-1970 08:00:00 AM".
        /// </summary>
        public static String ConvertEpochTime(long epochValueInMiliseconds, String dateTimeFormat)
        {
            // The milliseconds are added to the UTC epoch and the result is then moved to device
            // local time, so it shows the local wall clock, not UTC.
            System.DateTime date = new System.DateTime(1970, 1, 1, 0, 0, 0, System.DateTimeKind.Utc).AddMilliseconds(epochValueInMiliseconds).ToLocalTime();
            return date.ToString(dateTimeFormat);
        }

        /// <summary>
        /// Reads the first 14 characters as year (4), month, day, hour, minute and second (2 each).
        /// The DateTime is already UTC, so ToUniversalTime leaves it unchanged and the output shows
        /// the UTC clock, unlike ConvertEpochTime. Short or non-digit input throws.
        /// </summary>
        public static String ConvertToEpochTime(string respFromServer) // convert IB Epoc time to normal user readable time
        {
            if (string.IsNullOrEmpty(respFromServer))
            {
                return string.Empty;
            }
            DateTime dateTime = new DateTime(int.Parse(respFromServer.Substring(0, 4)), int.Parse(respFromServer.Substring(4, 2)), int.Parse(respFromServer.Substring(6, 2)), int.Parse(respFromServer.Substring(8, 2)), int.Parse(respFromServer.Substring(10, 2)), int.Parse(respFromServer.Substring(12, 2)), DateTimeKind.Utc).ToUniversalTime();
            return dateTime.ToString(FORMAT_DATETIME);
        }

        /// <summary>
        /// Both strings must match FORMAT_DATETIME exactly under the invariant culture, including
        /// "AM"/"PM", or ParseExact throws.
        /// </summary>
        public static String TimeCalculate(String LoginTime, String LogoutTime)
        {
            DateTime DT_LoginTime = DateTime.ParseExact(LoginTime, FORMAT_DATETIME, CultureInfo.InvariantCulture);
            DateTime DT_LogoutTime = DateTime.ParseExact(LogoutTime, FORMAT_DATETIME, CultureInfo.InvariantCulture);
            TimeSpan difference = DT_LogoutTime - DT_LoginTime;
            // Minutes and seconds are the TimeSpan components, not totals. A gap of 90 seconds gives Minutes 1
            // and Seconds 30, so it shows as "1m 30s".
            if (difference.TotalHours < 1)
            {
                if (difference.Minutes < 1)
                {
                    return String.Format("{0}s", difference.Seconds);
                }
                return String.Format("{0}m {1}s", difference.Minutes, difference.Seconds);
            }
            // Hours come from TotalHours, so spans of a day or more are not split into days: 1 day
            // 2 hours 5 minutes 3 seconds prints "26h 5m 3s".
            return String.Format("{0}h {1}m {2}s", (int)difference.TotalHours, difference.Minutes, difference.Seconds);
        }
        #endregion

        #region CurrencyFormat without Symbol
        /// <summary>
        /// Uses the same fixed-width slicing as CurrencyFormat, but with no division by 100, and
        /// the minus sign is stripped: "1234567" gives "1,234,567.00". Null returns "Invalid",
        /// where CurrencyFormat returns null.
        /// </summary>
        public static string CurrencyFormat1(string value)
        {
            try
            {
                value = ((value.Length <= 14) ? value : value.Substring(14, 14));
                double d = double.Parse(Regex.Replace(value, "[^0-9.]", ""));
                return d.ToString("#,##0.00", CultureInfo.InvariantCulture);
            }
            catch
            {
                return "Invalid";
            }
        }
        #endregion

        #region PaySlipHistory
        /// <summary>
        /// Only month is checked. A null year gives the month followed by a single space.
        /// </summary>
        public static string PayrollMY(string month, string year)
        {
            if (string.IsNullOrEmpty(month))
            {
                return null;
            }
            return string.Format("{0} {1}", month, year);
        }
        #endregion

        #region Exchange Rate
        /// <summary>
        /// ("USD", "EUR", "0.92") gives "1 USD = EUR 0.92". Only the rate is checked, and null
        /// currency names become empty text in the concatenation.
        /// </summary>
        public static string ExchangeRate(string fromAcc, string toAcc, string exchangeRate)
        {
            if (string.IsNullOrEmpty(exchangeRate))
            {
                return null;
            }
            string[] array = new string[6];
            array[0] = "1 ";
            array[1] = fromAcc;
            array[2] = " = ";
            array[3] = toAcc;
            array[4] = " ";
            array[5] = exchangeRate;
            return string.Concat(array);
        }

        #endregion
    }
}
