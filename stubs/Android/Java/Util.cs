// The Android host's stand-in: Java's calendar, time zone and list, done with .NET's DateTime.
using System;
using System.Collections.Generic;

namespace Java.Util
{
    public enum CalendarField { Year = 1, Month = 2, Date = 5, DateField = 5, DayOfMonth = 5 }

    public class TimeZone : Java.Lang.Object
    {
        readonly TimeZoneInfo zone;
        TimeZone(TimeZoneInfo zone) { this.zone = zone; }
        public static TimeZone Default => new TimeZone(TimeZoneInfo.Local);
        internal DateTime Now => TimeZoneInfo.ConvertTimeFromUtc(DateTime.UtcNow, zone);
    }

    /// <summary>A point in time seen in a time zone; months count from 0 as in Java.</summary>
    public class Calendar : Java.Lang.Object
    {
        readonly DateTime time;
        Calendar(DateTime time) { this.time = time; }
        public static Calendar GetInstance(TimeZone zone) => new Calendar(zone.Now);

        public int Get(CalendarField field)
        {
            switch (field)
            {
                case CalendarField.Year: return time.Year;
                case CalendarField.Month: return time.Month - 1;
                case CalendarField.Date: return time.Day;
                default: throw new ArgumentOutOfRangeException(nameof(field));
            }
        }
    }

    public class ArrayList : Java.Lang.Object
    {
        readonly List<Java.Lang.Object> items = new List<Java.Lang.Object>();
        public bool Add(Java.Lang.Object item) { items.Add(item); return true; }
        public Java.Lang.Object[] ToArray() => items.ToArray();
    }
}
