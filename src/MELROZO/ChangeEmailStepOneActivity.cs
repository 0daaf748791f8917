/*
 * First step of changing the email address. It inflates the entry layout into the base container,
 * then checks the typed text against Android's email pattern when Confirm is tapped. A matching
 * address is passed to ChangeEmailStepTwoActivity in the "email" extra. Otherwise an alert asks
 * for a valid address and focus returns to the field.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using Android.Net;
using Android.Util;
using Android.Views.InputMethods;
using Corp_RabbitMQ;
using Newtonsoft.Json;
using Android.Content.PM;

namespace MELROZO
{
	[Activity (Label = "", Theme = "@style/MyMaterialTheme")]
	public class ChangeEmailStepOneActivity : BaseActivity
    {
        /// <summary>
        /// Kept as a field so the Confirm handler reads the text present at tap time, not at
        /// OnCreate.
        /// </summary>
        EditText Email;
        protected override void OnCreate (Bundle savedInstanceState)
		{
			var cal = Java.Util.Calendar.GetInstance (Java.Util.TimeZone.Default);
			var year = cal.Get (Java.Util.CalendarField.Year);
			var month = cal.Get (Java.Util.CalendarField.Month);
			var day = cal.Get (Java.Util.CalendarField.DayOfMonth);
			base.OnCreate (savedInstanceState);
            this.Window.SetSoftInputMode (SoftInput.StateAlwaysVisible);
			LinearLayout container = FindViewById<LinearLayout>(Resource.Id.newContainer);
			Android.Views.View contentView = LayoutInflater.Inflate(Resource.Layout.Change_Email_License, container, true);
            
			FindViewById<TextView>(Resource.Id.Email_ID).Text = "Email";
			FindViewById<TextView>(Resource.Id.ValidMsg).Text = "Enter Valid Email ID";

           
            Button confirm = FindViewById<Button>(Resource.Id.confirm);
            Email = FindViewById<EditText>(Resource.Id.Change_Email);
            // One builder serves every failed attempt. Each failure sets the message again and
            // shows a new dialog from it.
            Android.Support.V7.App.AlertDialog.Builder builder1;
            builder1 = new Android.Support.V7.App.AlertDialog.Builder(this);
            Android.Support.V7.App.AlertDialog alert11;
            // The handler is empty, so OK only closes the dialog, as AlertDialog buttons dismiss
            // by default.
            builder1.SetPositiveButton("OK", delegate
            {
            });
            confirm.Click += delegate
            {
                // Android's built-in email pattern gates the flow. Step two opens only for a
                // matching address, which it is given.
                if (Android.Util.Patterns.EmailAddress.Matcher(Email.Text).Matches())
                {
                    // The text as typed, already matched, is what step two sends.
                    StartActivity(new Intent(this, typeof(ChangeEmailStepTwoActivity)).PutExtra("email", Email.Text));
                }
                else {
                    builder1.SetMessage("Please Enter valid Email ID");
                    // Show builds a new dialog on each invalid tap, and alert11 holds only the
                    // most recent one.
                    alert11 = builder1.Show();
                    // Focus returns to the field so the user can correct the address at once.
                    Email.RequestFocus();
                }
            };
        }
    }
}
