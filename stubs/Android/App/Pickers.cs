// The Android host's stand-in: the date picker and its dialog; the device picks a date and presses OK.
using System;
using Android.Content;
using Android.Util;
using Android.Widget;

namespace Android.Widget
{
    /// <summary>Keeps a date (month 0 to 11, as Java counts) kept inside MinDate and MaxDate.</summary>
    public class DatePicker : FrameLayout
    {
        static readonly DateTime Epoch = new DateTime(1970, 1, 1);
        DateTime date = DateTime.Today;
        long minDate = (long)(new DateTime(1900, 1, 1) - new DateTime(1970, 1, 1)).TotalMilliseconds;
        long maxDate = (long)(new DateTime(2100, 12, 31) - new DateTime(1970, 1, 1)).TotalMilliseconds;

        public DatePicker(Context context) : base(context) { }
        public DatePicker(Context context, IAttributeSet attrs) : base(context, attrs) { }

        /// <summary>Milliseconds since 1970-01-01.</summary>
        public long MinDate { get => minDate; set { minDate = value; Clamp(); } }
        public long MaxDate { get => maxDate; set { maxDate = value; Clamp(); } }
        public int Year => date.Year;
        public int Month => date.Month - 1;
        public int DayOfMonth => date.Day;

        /// <summary>Like Java's lenient calendar: a month or day out of range rolls over.</summary>
        public void UpdateDate(int year, int month, int dayOfMonth)
        {
            date = new DateTime(year, 1, 1).AddMonths(month).AddDays(dayOfMonth - 1);
            Clamp();
        }

        /// <summary>The date as the screen shows it.</summary>
        public string Describe() => date.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);

        void Clamp()
        {
            var min = Epoch.AddMilliseconds(minDate).Date;
            var max = Epoch.AddMilliseconds(maxDate).Date;
            if (date < min) date = min;
            if (date > max) date = max;
        }
    }
}

namespace Android.App
{
    public class DatePickerDialog : AlertDialog
    {
        public DatePickerDialog(Context context, EventHandler<DateSetEventArgs> callBack, int year, int monthOfYear, int dayOfMonth)
            : this(context, 0, callBack, year, monthOfYear, dayOfMonth) { }

        /// <summary>
        /// The theme argument is ignored here; only the context reaches the base dialog, unlike
        /// Android, which styles the dialog with that theme.
        /// </summary>
        public DatePickerDialog(Context context, int theme, EventHandler<DateSetEventArgs> callBack, int year, int monthOfYear, int dayOfMonth) : base(context)
        {
            DatePicker = new DatePicker(context);
            DatePicker.UpdateDate(year, monthOfYear, dayOfMonth);
            if (callBack != null) DateSet += callBack;
            SetView(DatePicker);
            // Pressing OK reports the picker's date with the month counted from 0, as the
            // constructor's monthOfYear is.
            SetButton(-1, "OK", (s, e) => DateSet?.Invoke(this, new DateSetEventArgs(DatePicker, DatePicker.Year, DatePicker.Month, DatePicker.DayOfMonth)));
            SetButton(-2, "Cancel", (s, e) => { });
        }

        public DatePicker DatePicker { get; }
        public event EventHandler<DateSetEventArgs> DateSet;

        public void UpdateDate(int year, int monthOfYear, int dayOfMonth) => DatePicker.UpdateDate(year, monthOfYear, dayOfMonth);
        public void UpdateDate(DateTime date) => UpdateDate(date.Year, date.Month - 1, date.Day);

        /// <summary>The user sets the picker to this date (yyyy-MM-dd) and presses OK.</summary>
        public void Answer(string date)
        {
            UpdateDate(DateTime.ParseExact(date, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture));
            Press("OK");
        }

        public class DateSetEventArgs : EventArgs
        {
            public DateSetEventArgs(DatePicker view, int year, int monthOfYear, int dayOfMonth) { View = view; Year = year; MonthOfYear = monthOfYear; DayOfMonth = dayOfMonth; }
            public DatePicker View { get; }
            public int Year { get; }
            public int MonthOfYear { get; }
            public int DayOfMonth { get; }
            public DateTime Date => new DateTime(Year, MonthOfYear + 1, DayOfMonth);
        }
    }
}
