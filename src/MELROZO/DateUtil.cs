/*
 * Converts between DateTime values, fixed "yyyy/MM/dd" and "HH:mm:ss" text, and millisecond counts
 * measured from MIN_DATE. The parsers log failures and return null, an empty string or the
 * MIN_DATE count instead of throwing. The formatters use the invariant culture, so their output
 * does not change with the device locale. DateHolder uses GetDateLong for picker limits and
 * DefaultFormatDateString for its server text.
 */
using System;
using Android.Util;

namespace MELROZO
{
    public static class DateUtil
    {
        /// <summary>
        /// This is the epoch for every millisecond count here. Its Kind is Unspecified, so counts
        /// are plain clock differences with no time-zone shift.
        /// </summary>
        public static readonly DateTime MIN_DATE = new DateTime(1970, 1, 1, 0, 0, 0);
        public static readonly String DATE_TIME_FORMAT = "yyyy/MM/dd HH:mm:ss";
        public static readonly String TIME_FORMAT = "HH:mm:ss";
        public static readonly String SERVER_DATE_FORMAT = "yyyy/MM/dd";
        /// <summary>The date a dated transfer starts on: the next day (see DateHolder.SetDateTo).</summary>
        public static readonly String ServerTargetDate = DateFormatHelpUtil.nextLoginNextDay;
        /// <summary>
        /// Returns null when date is null or does not match format. Parsing uses the invariant
        /// culture.
        /// </summary>
        public static DateTime? ParseServerDate(string date, string format = null)
        {
            if (format == null)
            {
                format = SERVER_DATE_FORMAT;
            }

            try
            {
                return DateTime.ParseExact(date, format, System.Globalization.CultureInfo.InvariantCulture);
            }
            catch (Exception e)
            {
                // The exception is logged and not rethrown; control falls through to the null
                // return.
                Log.Error(ZENREBEXLogTag.ERROR, e.Message);
                Log.Debug(ZENREBEXLogTag.ERROR, "Could not parse the date string: " + date);
            }

            return null;
        }

        /// <summary>
        /// A server-format date read with the given locale; null when it does not parse.
        /// </summary>
        public static DateTime? ParseServerDate(string date, IFormatProvider locale)
        {
            try
            {
                // Here "/" in the format is the locale's date separator, so a locale whose
                // separator is "." expects "yyyy.MM.dd" text. A null date also lands in the catch
                // and gives null.
                return DateTime.ParseExact(date, SERVER_DATE_FORMAT, locale);
            }
            catch (Exception e)
            {
                Log.Error(ZENREBEXLogTag.ERROR, e.Message);
            }

            return null;
        }

        /// <summary>
        /// Parses with DateTime.Parse and the current culture. Null or unreadable input yields the
        /// count for MIN_DATE itself, "0".
        /// </summary>
        public static String FromDateStringToLongString(string date)
        {
            if (date != null)
            {
                try
                {
                    return (GetDateLongAsString(DateTime.Parse(date)));
                }
                catch (Exception e)
                {
                    Log.Error(ZENREBEXLogTag.ERROR, e.Message);
                    Log.Debug(ZENREBEXLogTag.ERROR, "Could not parse the date string: " + date);
                }
            }


            return GetDateLongAsString(MIN_DATE);
        }
        public static long GetTodayLong()
        {
            // Milliseconds from MIN_DATE to midnight today.
            return (long)DateTime.Today.Subtract(MIN_DATE).TotalMilliseconds;
        }

        public static long GetDateLong(DateTime date)
        {
            // The cast drops fractional milliseconds. One day after MIN_DATE gives 86400000, and
            // dates before it give negative values.
            return (long)date.Subtract(MIN_DATE).TotalMilliseconds;
        }
        public static String GetDateLongAsString(DateTime date)
        {
            return GetDateLong(date).ToString();
        }
        /// <summary>
        /// Reverses GetDateLongAsString, so "86400000" becomes the day after MIN_DATE in
        /// yyyy/MM/dd. Text that double.Parse rejects is written to the console and returns "".
        /// </summary>
        public static string FromMillisecondToDate(string mil)
        {
            try
            {
                return DefaultFormatDateString(MIN_DATE.AddMilliseconds(double.Parse(mil)));
            }
            catch (Exception e)
            {
                Console.WriteLine("出来ない:" + mil + e.Message);
            }

            return "";
        }

        /// <summary>
        /// Does the same conversion with the time appended; separator goes between the two parts,
        /// so "T" gives "yyyy/MM/ddTHH:mm:ss".
        /// </summary>
        public static string FromMillisecondToDateTime(string mil, string separator = " ")
        {
            try
            {
                return GetServerDateTimeFormatString(MIN_DATE.AddMilliseconds(double.Parse(mil)), separator);
            }
            catch (Exception e)
            {
                Console.WriteLine("出来ない:" + mil + e.Message);
            }

            return "";
        }

        public static string DefaultFormatDateString(DateTime date)
        {
            // The format string is assembled as "{0:yyyy/MM/dd}", and the invariant culture keeps
            // "/" a literal slash.
            return String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:" + SERVER_DATE_FORMAT + "}", date);
        }
        public static string DefaultFormatTimeString(DateTime date)
        {
            return String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:" + TIME_FORMAT + "}", date);
        }
        public static string GetServerDateTimeFormatString(DateTime date, string separator = " ")
        {
            return DefaultFormatDateString(date) + separator + DefaultFormatTimeString(date);
        }

        /// <summary>
        /// message takes {0} hours, {1} minutes and {2} seconds. Only the TimeSpan components are
        /// used, so a 26-hour span reports 2 in {0}, and an end before the start gives negative
        /// parts.
        /// </summary>
        public static string GetFullDurationStringInDetail(DateTime start, DateTime end, string message)
        {
            TimeSpan span = end - start;
            return String.Format(message, span.Hours, span.Minutes, span.Seconds);
        }
    }
}
