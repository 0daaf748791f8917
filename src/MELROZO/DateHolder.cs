/*
 * Binds an EditText and an ImageView in an activity to an Android DatePickerDialog, and keeps the
 * chosen date in currentDate. The constructor finds the views, wires both to open a picker, and
 * writes an initial date into the text. Tapping either view shows a dialog limited by MinDate and
 * MaxDate. OnDateSet notifies an optional DateChangeListener, then stores the date and rewrites
 * the text. The stored date is read back through DateUtil as server-format text or a millisecond
 * count, and SetDateTo later resets the text and swaps which dialog method a tap opens.
 */
using System;

using Java.Util;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Java.Text;

namespace MELROZO
{
    public class DateHolder
    {
        private EditText _dateText;
        private ImageView _dateIcon;
        /// <summary>
        /// Activity used to look up the views by id and passed to each dialog.
        /// </summary>
        private Activity context;

        /// <summary>
        /// Holds the default DateTime until the constructor writes it; every dialog opens on it and
        /// every getter reads it.
        /// </summary>
        private DateTime currentDate;
        private View layout;
        private DateTime? minDate = null, maxDate = null;
        /// <summary>
        /// These are kept so they can be removed before a new handler is attached. The text and the
        /// icon always share the same delegate, so one tap opens one dialog.
        /// </summary>
        private EventHandler dateTextViewClicked, dateTextViewClickedFunction;
        private DateChangeListener dateChangeEventListener;

        /// <summary>
        /// firstDay selects the tap behaviour: the current marker opens CreateDialog, and the
        /// next-day marker opens CreateDialogNextDay. Any other value keeps the CreateDialog
        /// handler that prepareView attaches.
        /// </summary>
        public DateHolder(Activity context, int dateTextId, int dateIconId, string firstDay)
        {
            this.context = context;

            if (DateFormatHelpUtil.current.Equals(firstDay))
            {
                prepareView(dateTextId, dateIconId);
                addEventToDate(false);
            }
            else if (firstDay.Equals(DateFormatHelpUtil.nextLoginNextDay))
            {
                prepareView(dateTextId, dateIconId);
                addEventToDate(true);
            }
            else
            {
                prepareView(dateTextId, dateIconId);
            }
            // MinDate and MaxDate are still null at this point because no setter could have run,
            // so both calls write today's date.
            UpdateTransferDate(MinDate == null ? DateTime.Today : MinDate.Value);
            UpdateTransferDate(MaxDate == null ? DateTime.Today : MinDate.Value);
        }

        public EditText DateText { get => _dateText; set => _dateText = value; }
        public ImageView DateIcon { get => _dateIcon; set => _dateIcon = value; }
        public View ParentLayout { get => layout; set => layout = value; }
        public DateTime? MinDate { get => minDate; set => minDate = value; }
        public DateTime? MaxDate { get => maxDate; set => maxDate = value; }
        public DateChangeListener dateChangeListener { get => dateChangeEventListener; set => dateChangeEventListener = value; }

        /// <summary>
        /// With a parent, the lookup is limited to that view's subtree; otherwise the whole
        /// activity is searched.
        /// </summary>
        private void prepareView(int dateTextId, int dateIconId, View parent = null)
        {
            if (parent != null)
            {
                DateText = parent.FindViewById<EditText>(dateTextId);
                DateIcon = parent.FindViewById<ImageView>(dateIconId);
            }
            else
            {
                DateText = context.FindViewById<EditText>(dateTextId);
                DateIcon = context.FindViewById<ImageView>(dateIconId);
            }
            // Removing first means a repeated call does not stack handlers; removing a handler
            // that is null or not attached leaves the event unchanged.
            DateText.Click -= dateTextViewClicked;
            DateIcon.Click -= dateTextViewClicked;
            DateText.Click -= dateTextViewClickedFunction;
            DateIcon.Click -= dateTextViewClickedFunction;
            dateTextViewClicked = (senderA, eA) => { CreateDialog(); };
            DateText.Click += dateTextViewClicked;
            DateIcon.Click += dateTextViewClicked;
        }

        /// <summary>
        /// Replaces whatever tap handler is attached with exactly one, and isEnable picks
        /// CreateDialogNextDay over CreateDialog.
        /// </summary>
        private void addEventToDate(bool isEnable)
        {
            DateText.Click -= dateTextViewClicked;
            DateIcon.Click -= dateTextViewClicked;
            DateText.Click -= dateTextViewClickedFunction;
            DateIcon.Click -= dateTextViewClickedFunction;
            if (isEnable)
            {
                dateTextViewClickedFunction = (senderA, eA) => { CreateDialogNextDay(); };
                DateText.Click += dateTextViewClickedFunction;
                DateIcon.Click += dateTextViewClickedFunction;
            }
            else
            {
                dateTextViewClicked = (senderA, eA) => { CreateDialog(); };
                DateText.Click += dateTextViewClicked;
                DateIcon.Click += dateTextViewClicked;
            }
        }

        /// <summary>
        /// Until this is called, ParentLayout stays null and Show and Hide toggle the two views
        /// directly.
        /// </summary>
        public void SetParentLayout(int parentId)
        {
            ParentLayout = context.FindViewById<View>(parentId);
        }
        /// <summary>
        /// Builds, shows and returns a picker that opens on currentDate and reports the pick to
        /// OnDateSet.
        /// </summary>
        public Dialog CreateDialog()
        {
            DatePickerDialog dia = null;
            // Honeycomb and later get the themed constructor; both paths take the same date
            // arguments.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.Honeycomb)
            {
                // Android picker months start at 0, so DateTime month 3 (March) is passed as 2.
                dia = new Android.App.DatePickerDialog(context, Resource.Style.DatePickerHoneyCombThemeFix, OnDateSet, currentDate.Year, currentDate.Month - 1, currentDate.Day);
            }
            else
            {
                dia = new DatePickerDialog(context, OnDateSet, currentDate.Year, currentDate.Month - 1, currentDate.Day);
            }

            if (MinDate != null)
            {
                // DatePicker limits are milliseconds counted from DateUtil.MIN_DATE, which is what
                // GetDateLong produces.
                dia.DatePicker.MinDate = DateUtil.GetDateLong(MinDate.Value);
                dia.UpdateDate(MinDate.Value);
            }
            // This runs after the MinDate call, so the last date requested is currentDate rather
            // than MinDate.
            dia.UpdateDate(currentDate);

            if (MaxDate != null)
            {
                dia.DatePicker.MaxDate = DateUtil.GetDateLong(MaxDate.Value);
            }

            dia.Show();
            return dia;
        }

        /// <summary>
        /// Builds the same picker as CreateDialog; the constructor and SetDateTo attach it to taps
        /// for the next-day case.
        /// </summary>
        public Dialog CreateDialogNextDay()
        {
            DatePickerDialog dia = null;
            if (Build.VERSION.SdkInt >= BuildVersionCodes.Honeycomb)
            {
                dia = new Android.App.DatePickerDialog(context, Resource.Style.DatePickerHoneyCombThemeFix, OnDateSet, currentDate.Year, currentDate.Month - 1, currentDate.Day);
            }
            else
            {
                dia = new DatePickerDialog(context, OnDateSet, currentDate.Year, currentDate.Month - 1, currentDate.Day);
            }

            if (MinDate != null)
            {
                dia.DatePicker.MinDate = DateUtil.GetDateLong(MinDate.Value);
                dia.UpdateDate(MinDate.Value);
            }
            dia.UpdateDate(currentDate);

            if (MaxDate != null)
            {
                dia.DatePicker.MaxDate = DateUtil.GetDateLong(MaxDate.Value);
            }

            dia.Show();
            return dia;
        }

        /// <summary>
        /// The listener runs before currentDate changes, so a handler that calls
        /// GetCurrentSelectedDate still sees the previous date; e.Date is the picked one.
        /// </summary>
        public void OnDateSet(object sender, DatePickerDialog.DateSetEventArgs e)
        {

            if (dateChangeListener != null)
            {
                dateChangeListener.dateChanged(e.Date);
            }
            UpdateTransferDate(e.Date);
        }

        public void UpdateTransferDate(DateTime date)
        {
            this.currentDate = date;
            // Day and month are not zero-padded, so day 5 of month 3 shows "5/3/" followed by the
            // year.
            DateText.Text = String.Format("{0}", date.Day) + "/" + String.Format("{0}", date.Month) + "/" + date.Year;
        }

        /// <summary>
        /// A null date keeps currentDate and only rewrites the text from it; SetDateTo reaches this
        /// overload because MinDate is nullable.
        /// </summary>
        public void UpdateTransferDate(DateTime? date)
        {
            if (date != null)
            {
                this.currentDate = date.Value;
            }
            DateText.Text = String.Format("{0}", currentDate.Day) + "/" + String.Format("{0}", currentDate.Month) + "/" + currentDate.Year;
        }

        /// <summary>
        /// Returns currentDate as "yyyy/MM/dd" text.
        /// </summary>
        public String GetSelectedServerFormatDate()
        {
            return DateUtil.DefaultFormatDateString(currentDate);
        }
        /// <summary>
        /// Milliseconds between MIN_DATE and currentDate, the same unit the picker limits use.
        /// </summary>
        public long GetSelectedLongFormatDate()
        {
            return DateUtil.GetDateLong(currentDate);
        }
        public String GetSelectedLongFormatDateAsString()
        {
            return DateUtil.GetDateLongAsString(currentDate);
        }

        public void Enable()
        {
            DateText.Enabled = true;
            DateIcon.Enabled = true;
        }

        /// <summary>
        /// Disabled views do not receive clicks, so no dialog opens until Enable is called.
        /// </summary>
        public void Disable()
        {
            DateText.Enabled = false;
            DateIcon.Enabled = false;
        }
        /// <summary>
        /// When a parent layout is set, only the parent's visibility changes and the children keep
        /// their own.
        /// </summary>
        public void Show()
        {
            if (ParentLayout != null)
            {
                ParentLayout.Visibility = ViewStates.Visible;
            }
            else
            {
                DateText.Visibility = ViewStates.Visible;
                DateIcon.Visibility = ViewStates.Visible;
            }
        }
        /// <summary>
        /// Invisible keeps the space the views occupied in the layout, unlike Gone.
        /// </summary>
        public void Hide()
        {
            if (ParentLayout != null)
            {
                ParentLayout.Visibility = ViewStates.Invisible;
            }
            else
            {
                DateText.Visibility = ViewStates.Invisible;
                DateIcon.Visibility = ViewStates.Invisible;
            }
        }

        public DateTime GetCurrentSelectedDate()
        {
            return currentDate;
        }

        /// <summary>
        /// Both branches move the text back to MinDate, or keep currentDate when MinDate is null.
        /// Only the current marker restores CreateDialog; every other string selects
        /// CreateDialogNextDay.
        /// </summary>
        public void SetDateTo(string day)
        {
            SimpleDateFormat format = new SimpleDateFormat(DateFormatHelpUtil.SERVER_DATE_FORMAT);

            if (DateFormatHelpUtil.current.Equals(day))
            {
                UpdateTransferDate(MinDate);
                addEventToDate(false);
            }
            else
            {
                UpdateTransferDate(MinDate);
                addEventToDate(true);
            }
        }

        /// <summary>
        /// Holds subscribers for picks; DateHolder calls dateChanged from OnDateSet when an
        /// instance is assigned to its dateChangeListener.
        /// </summary>
        public class DateChangeListener
        {
            public event EventHandler onDateChanged;

            public DateChangeListener()
            {
            }

            /// <summary>
            /// The event is raised only when something has subscribed. The sender is this listener,
            /// and handlers receive EventArgs that they must cast to DateChangeArgs to read the
            /// date.
            /// </summary>
            public void dateChanged(DateTime date)
            {
                if (onDateChanged != null)
                {
                    DateChangeArgs dArgs = new DateChangeArgs(date);
                    onDateChanged(this, dArgs);
                }
            }
        }

        public class DateChangeArgs : EventArgs
        {
            public DateChangeArgs(DateTime date)
            {
                this.date = date;
            }

            public DateTime date { get; private set; }
        }
    }
}
