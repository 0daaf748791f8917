/*
 * Supplies constant log tag strings grouped by severity and by area (JSON conversion, tasks, MQ
 * service, activities). It also builds session counter keys whose suffix comes from the current
 * date.
 */
using System;
using Android.Util;

namespace MELROZO
{
    public static class ZENREBEXLogTag
    {
        public static readonly string FATAL = "Fatal";
        public static readonly string ERROR = "Error";
        public static readonly string DEBUG = "Debug";
        public static readonly string INFO = "Info";

        public static readonly string ERROR_JSON_CONVERT = "JsonConvert";
        public static readonly string DEBUG_TASK = "DEBUG_TASK";
        public static readonly string ERROR_TASK = "ERROR_TASK";
        public static readonly string DEBUG_MQ_SERVICE = "DEBUG_MQ_SERVICE";
        public static readonly string ERROR_MQ_SERVICE = "ERROR_MQ_SERVICE";
        public static readonly string DEBUG_ACTIVITY = "DEBUG_ACTIVITY";
        public static readonly string ERROR_ACTIVITY = "ERROR_ACTIVITY";

        /// <summary>
        /// The suffix is DateTime.Now (local time) formatted by DateUtil with "d", so the key
        /// changes as the current date changes.
        /// </summary>
        public static string DEBUG_SESSION_COUNTER()
        {
            return "Debug_" + DateUtil.GetServerDateTimeFormatString(DateTime.Now, "d");
        }

        public static string ERROR_SESSION_COUNTER()
        {
            return "Error_" + DateUtil.GetServerDateTimeFormatString(DateTime.Now, "d");
        }
    }
}
