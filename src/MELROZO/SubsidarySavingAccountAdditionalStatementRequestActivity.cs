/*
 * Builds a form for requesting an extra account statement over a date range. OnCreate puts the
 * form into the inherited container, fills the start field with the same day one year back and the
 * end field with today, and links both fields and their calendar icons to ShowDialog with id 0 or
 * 1. OnCreateDialog turns that id into a date picker that writes the chosen day into the matching
 * field and into DateFromCalendar. Send only checks that both fields are non-empty; Progressbar
 * then shows a spinner for one second, followed by a success dialog whose OK button opens
 * DashBoardActivityNew.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Net;
using Java.IO;
using Java.Util;
using System.Threading;

namespace MELROZO
{
    [Activity(Label = "", Theme = "@style/MyMaterialTheme")]
    public class SubsidarySavingAccountAdditionalStatementRequestActivity : BaseActivity
    {
        /// <summary>
        /// Holds the last date picked in either picker, and OnCreateDialog starts new pickers from
        /// it. Until a date is picked it holds DateTime's default value.
        /// </summary>
        DateTime DateFromCalendar;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Passing true attaches the form to the main_container view that exists after
            // base.OnCreate, rather than returning a detached view.
            LinearLayout linLayout = FindViewById<LinearLayout>(Resource.Id.main_container);
            var sub = LayoutInflater.Inflate(Resource.Layout.SubsidarySavingAccountAdditionalStatementRequest, linLayout, true);

            var navigationView = FindViewById<Android.Support.Design.Widget.NavigationView>(Resource.Id.nav_view);
            navigationView.Menu.FindItem(Resource.Id.nav_Subsidary_Single_Accounts).SetChecked(true);
            TextView tb = FindViewById<TextView>(Resource.Id.toolbar_title);
            tb.Text = GetString(Resource.String.Subsidary_Account);
            Window.SetSoftInputMode(SoftInput.AdjustPan | SoftInput.StateHidden);
            FindViewById<TextView>(Resource.Id.Search).Visibility = ViewStates.Gone;

            string[] mySources = new string[] { "Saldo Awal", "Rekening ini", "Rekening Koran Kredit Jumbo (...3147)", "Deposito (...9902)", "Lainnya..." };
            Spinner sourceSpinner = FindViewById<Spinner>(Resource.Id.accountspinner);
            ArrayAdapter sourceSpinnerAdapter = new ArrayAdapter(this, Android.Resource.Layout.SimpleSpinnerItem, mySources);
            sourceSpinner.Adapter = sourceSpinnerAdapter;

            sourceSpinner.ItemSelected += (s, e) =>
            {
                string sourceSelect = string.Format("Position : {0}", e.Position);
            };

            EditText startTxt = FindViewById<EditText>(Resource.Id.edittextstart);
            EditText endTxt = FindViewById<EditText>(Resource.Id.edittextend);

            var c = Calendar.GetInstance(Java.Util.TimeZone.Default);

            // A year back on startDate
            int thisYear = c.Get(CalendarField.Year);
            // Java Calendar counts months from 0, so month index 2 becomes 3. With day 5, the
            // start field reads 5/3/ followed by the previous year.
            int thisMonth = c.Get(CalendarField.Month) + 1;
            int thisDay = c.Get(CalendarField.DateField);
            // Neither the day nor the month is zero-padded, so the text follows d/m/yyyy.
            startTxt.Text = thisDay.ToString() + "/" + thisMonth + "/" + (thisYear - 1);

            // Today on endDate
            endTxt.Text = thisDay.ToString() + "/" + thisMonth + "/" + thisYear;

            // Calendar on click method startDate
            ImageView calStartDate = FindViewById<ImageView>(Resource.Id.imagebuttoncalstart);
            // The id passed to ShowDialog picks the target field in OnCreateDialog: 0 for start, 1
            // for end. Android builds each id's dialog once and reuses it on later calls, so the
            // picker limits are the ones computed when it first opens.
            startTxt.Click += delegate { ShowDialog(0); };
            calStartDate.Click += delegate { ShowDialog(0); };

            // Calendar on click method endDate
            ImageView calEndDate = FindViewById<ImageView>(Resource.Id.imagebuttoncalend);
            endTxt.Click += delegate { ShowDialog(1); };
            calEndDate.Click += delegate { ShowDialog(1); };

            //Send button
            Button sendButton = FindViewById<Button>(Resource.Id.buttonsend);
            // Both validation messages share one builder. Each SetMessage replaces the earlier
            // text before Show, and the empty OK handler only lets the button dismiss the dialog.
            var alertDialog = new Android.Support.V7.App.AlertDialog.Builder(this);
            alertDialog.SetPositiveButton(Resource.String.dialogOk, (senderAlert, args) =>
            {
            });

            // The check only tests for empty text and never parses it, so any non-empty text in
            // both fields reaches Progressbar.
            sendButton.Click += delegate
            {
                // Validation
                if (startTxt.Text.Equals(""))
                {
                    var alert = alertDialog.SetMessage("Tanggal Mulai belum lengkap.");

                    var dialog = alert.Show();
                }
                else if (endTxt.Text.Equals(""))
                {
                    var alert = alertDialog.SetMessage("Tanggal Akhir belum lengkap.");

                    var dialog = alert.Show();
                }
                else
                {
                    Progressbar("Form", "Data Saved!");
                }
            };

        }

        void OnDateSetting(object sender, DatePickerDialog.DateSetEventArgs e)
        {
            DateFromCalendar = e.Date;
        }

        protected override Dialog OnCreateDialog(int id)
        {
            // The listener stores the picked date and then writes it as d/m/yyyy into the field
            // chosen by the captured id. DatePickerDialog counts months from 0, hence Month - 1
            // for the starting date.
            DatePickerDialog calendar = new DatePickerDialog(this, (s, e) =>
            {
                OnDateSetting(s, e);
                FindViewById<EditText>(id == 0 ? Resource.Id.edittextstart : Resource.Id.edittextend).Text = e.Date.Day + "/" + e.Date.Month + "/" + e.Date.Year;
            }, DateFromCalendar.Year, DateFromCalendar.Month - 1, DateFromCalendar.Day);

            if (id.Equals(0))
            {
                // The start picker allows dates from 31 days ago through yesterday, both given as
                // whole-day millisecond values from SetMaxDate.
                calendar.DatePicker.MaxDate = SetMaxDate(-1);
                calendar.DatePicker.MinDate = SetMaxDate(-31);
            }
            if (id.Equals(1))
            {
                calendar.DatePicker.MaxDate = SetMaxDate(0);
                // The end picker stops at today and opens on today. UpdateDate also takes a month
                // counted from 0.
                calendar.DatePicker.UpdateDate(DateTime.Now.Year, DateTime.Now.Month - 1, DateTime.Now.Day);
            }

            return calendar;

        }

        /// <summary>
        /// Returns the whole days elapsed since the Unix epoch, shifted by days, in milliseconds:
        /// the time the date picker takes for that day. For example, if 20000 days have elapsed
        /// and days is -1, the result is 19999 * 86400000 = 1727913600000.
        /// </summary>
        public static long SetMaxDate(int days)
        {
            DateTime now = DateTime.Now;
            DateTime anotherDay = new DateTime(1970, 1, 1);
            TimeSpan ts = now - anotherDay;
            // ts.Days drops the part of a day already passed, so the value is midnight of the
            // shifted local date, counted as if it were UTC.
            return (long)TimeSpan.FromDays(ts.Days + days).TotalMilliseconds;
        }

        public void Progressbar(string Title, string Desc)
        {
            var progressDialog = new ProgressDialog(this);
            progressDialog.Indeterminate = true;
            progressDialog.SetProgressStyle(ProgressDialogStyle.Spinner);
            progressDialog.SetTitle(Title);
            progressDialog.SetMessage(Desc);
            progressDialog.SetCancelable(true);
            progressDialog.Show();

            // The one-second wait runs on a worker thread so the UI thread keeps drawing the
            // spinner. Both UI calls are posted back through RunOnUiThread, the success dialog
            // first and then the hide.
            new Thread(new ThreadStart(delegate
            {
                Thread.Sleep(1000);
                RunOnUiThread(() => showsuccessalertdialog());
                RunOnUiThread(() => progressDialog.Hide());
            })).Start(); ;
        }

        void showsuccessalertdialog()
        {
            Android.Support.V7.App.AlertDialog.Builder builder = new Android.Support.V7.App.AlertDialog.Builder(this);
            var dialog = builder.SetTitle("Your request has been sent.")
                .SetMessage("You will be notified by email soon about our response.")
                .SetPositiveButton(Resource.String.dialogOk, delegate {
                    // OK opens DashBoardActivityNew. This activity is not finished here.
                    StartActivity(typeof(DashBoardActivityNew));
                });
            var showdialog = builder.Show();

        }

    }
}
