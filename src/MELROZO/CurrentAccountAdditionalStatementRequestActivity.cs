/*
 * Builds a statement request form inside the base layout, fills both date fields with today's
 * date, and tracks a hold-mail choice from two radio buttons in a local variable that the click
 * closures share. When confirm is pressed and CorporateInfo.ServiceEnabled is true, it sends a
 * ServiceHeader built from the form through RpcHelper.SendAndReceive on a worker task. In both
 * branches it then calls Progressbar, which shows a spinner dialog that cannot be cancelled. After
 * eight seconds a background thread swaps the spinner for an alert whose confirm button opens
 * ServiceRequestActivity.
 */
using Android.App;
using Android.Widget;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Content.Res;
using Android.Graphics;
using Android.Content;
using Android.Views;
using Java.Lang;
using Java.Util;
using System;
using System.Threading;
using Java.IO;
using Android;
using Newtonsoft.Json;
using Corp_RabbitMQ;
using CastHelpers;

namespace MELROZO
{
    [Activity(Label = "", Theme = "@style/MyMaterialTheme")]
    public class CurrentAccountAdditionalStatementRequestActivity : BaseActivity
    {
        public CurrentAccountAdditionalStatementRequestActivity()
        {
        }
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            var Layout = FindViewById<LinearLayout>(Resource.Id.containerBody);
            // Passing true attaches the inflated form to containerBody at once, so its inputs can
            // be found below with the activity's FindViewById.
            View activityView = LayoutInflater.Inflate(Resource.Layout.specialFileRequestLayout, Layout, true);

            IMenuItem defaultMenuCheckedItem = FindViewById<NavigationView>(Resource.Id.nav_viewbar).Menu.FindItem(Resource.Id.obAccountAdditionalStatementRequest);
            // Marks this screen's entry as checked in the navigation drawer menu.
            defaultMenuCheckedItem.SetChecked(true);

            FindViewById<TextView>(Resource.Id.headerText).Text = GetString(Resource.String.account_additional_statement_request_header_title);
            // AdjustPan pans the window when the soft keyboard opens instead of resizing the
            // layout.
            Window.SetSoftInputMode(SoftInput.AdjustPan);


            FindViewById<TextView>(Resource.Id.retriveTextView).Visibility = ViewStates.Gone;

            // The spinner offers this single entry, and its text is what is later sent as
            // accountNumber through spinner.SelectedItem.ToString().
            string[] choice = { "Current Account Arrival Statement" };

            var spinner = FindViewById<Spinner>(Resource.Id.stminfo_account_no_input);
            var adapterBankOptions = new ArrayAdapter(this, Android.Resource.Layout.SimpleSpinnerItem, choice);
            spinner.Adapter = adapterBankOptions;
            spinner.ItemSelected += (s1, ea1) =>
            {
                var r = string.Format("{0}", ea1.Position);
            };

            var stmInfoDateFrom = FindViewById<EditText>(Resource.Id.stminfo_date_from_input);
            var stmInfoDateTo = FindViewById<EditText>(Resource.Id.stminfo_date_to_input);

            // The calendar uses the device's default time zone, so "today" is the local date.
            Java.Util.Calendar c = Java.Util.Calendar.GetInstance(Java.Util.TimeZone.Default);

            // Get Current Year
            var year = c.Get(CalendarField.Year);

            // Get Current Month
            var month = c.Get(CalendarField.Month);

            // Get Current Day
            var day = c.Get(CalendarField.DayOfMonth);
            // Calendar.Month is zero-based, so a raw value of 2 becomes 3; day and month are not
            // zero-padded and are joined as day-month-year.
            month = month + 1;
            stmInfoDateFrom.Text = string.Concat(new[] { day.ToString(), "-", month.ToString(), "-", year.ToString() });
            stmInfoDateTo.Text = string.Concat(new[] { day.ToString(), "-", month.ToString(), "-", year.ToString() });

            RadioButton stmInfoOption01 = FindViewById<RadioButton>(Resource.Id.stminfo_option_01);
            RadioButton stmInfoOption02 = FindViewById<RadioButton>(Resource.Id.stminfo_option_02);
            // The two radio click delegates below capture this variable and change it, and the
            // confirm handler reads its latest value when the request is built.
            string holdMailCode = "On";

            stmInfoOption01.Click += delegate (object sender, EventArgs e)
            {
                var radio = (RadioButton)sender;
                holdMailCode = "On";
            };
            stmInfoOption02.Click += delegate (object sender, EventArgs e)
            {
                var radio = (RadioButton)sender;
                holdMailCode = "Off";
            };

            FindViewById<ImageView>(Resource.Id.date_from_datepicker).Click += delegate { };
            FindViewById<ImageView>(Resource.Id.date_to_datepicker).Click += delegate { };
            stmInfoDateFrom.Click += delegate { };
            stmInfoDateTo.Click += delegate { };

            // The delegate is async, so awaiting Task.Run returns control to the UI thread while
            // the request is in flight.
            FindViewById<Button>(Resource.Id.buttonConfirm).Click += async delegate
             {
                 // When the service flag is off, no request is sent, but the user still sees the
                 // same busy dialog and follow-up alert.
                 if (CorporateInfo.ServiceEnabled)
                 {
                     // Runs off the UI thread, so the screen stays responsive until
                     // SendAndReceive returns.
                     var response_ServData = await System.Threading.Tasks.Task.Run(() => RpcHelper.SendAndReceive<OBLogin_Resp>(new ServiceHeader()
                     {
                         serviceDest = "Corp_RabbitMQ",
                         qname = "OBLogin",
                         userId = CorporateInfo.userID,
                         userName = CorporateInfo.userName,

                         accountNumber = spinner.SelectedItem.ToString(),
                         transactionDate = stmInfoDateFrom.Text,
                         transactionEndDate = stmInfoDateTo.Text,

                         holdMailCode = holdMailCode,
                         corporateInfo = CorporateInfo.jsonCorporateInfo,

                         payload = ""
                     }));
                     // Writes the awaited response object to the console before the busy dialog is
                     // shown.
                     System.Console.WriteLine(response_ServData);
                     Progressbar(GetString(Resource.String.service_busy_header_title), GetString(Resource.String.service_busy_message));
                 }
                 else
                 {
                     Progressbar(GetString(Resource.String.service_busy_header_title), GetString(Resource.String.service_busy_message));
                 }
             };
        }

        /// <summary>
        /// Shows an indeterminate spinner dialog with the given title and message. A separate
        /// thread then waits eight seconds and posts two actions to the UI thread: first it shows
        /// the patience alert, then it hides the spinner.
        /// </summary>
        public void Progressbar(string Title, string Desc)

        {

            ProgressDialog progress = new ProgressDialog(this);

            progress.Indeterminate = true;

            progress.SetProgressStyle(ProgressDialogStyle.Spinner);

            progress.SetTitle(Title);

            progress.SetMessage(Desc);

            progress.SetCancelable(false); // disable dismiss by tapping outside of the dialog

            progress.Show();


            // To dismiss the dialog
            new System.Threading.Thread(new ThreadStart(delegate
            {
                // The sleep runs on the background thread, so the UI stays responsive while the
                // spinner is shown.
                System.Threading.Thread.Sleep(8000);

                // The dialog must be built and shown on the UI thread, so the background thread
                // posts it here.
                RunOnUiThread(() =>
                {
                    new Android.Support.V7.App.AlertDialog.Builder(this)

                    .SetTitle(Resource.String.service_patience_header_title)

                    .SetMessage(Resource.String.service_patience_message)

                    .SetPositiveButton(Resource.String.alert_dialog_confirm_text_label, (sender, e) =>
                    {
                        // Confirming the alert starts ServiceRequestActivity.
                        StartActivity(typeof(ServiceRequestActivity));
                    })

                    .Show();
                });

                // This is posted after the alert, so the spinner is hidden right after the alert
                // appears.
                RunOnUiThread(() => { progress.Hide(); });

            })).Start();
        }
    }
}
