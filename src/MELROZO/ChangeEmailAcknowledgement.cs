/*
 * Final screen of the change-email flow. It inflates the acknowledgement layout into the base
 * container, shows a disabled green check, and sets fixed labels and the confirmation notice.
 * Confirm leads to the dashboard, and the back button does nothing, so the user cannot step back
 * into the request.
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
    [Activity(Label = "", Theme = "@style/MyMaterialTheme")]
    public class ChangeEmailAcknowledgement : BaseActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {

            base.OnCreate(savedInstanceState);
           this.Window.SetSoftInputMode(SoftInput.StateAlwaysVisible);

            LinearLayout container = FindViewById<LinearLayout>(Resource.Id.newContainer);
            Android.Views.View contentView = LayoutInflater.Inflate(Resource.Layout.Change_Email_Acknoledgement, container, true);

            ImageView button_name = FindViewById<ImageView>(Resource.Id.progress_ck_check);
            button_name.SetImageResource(Resource.Drawable.Green_Check);
            // Disabling it makes the check icon a display-only marker.
            button_name.Enabled = false;
            FindViewById<TextView>(Resource.Id.Email_ID).Text = "Email";

            FindViewById<TextView>(Resource.Id.textView).Text = "Enter the required information to verify your identity";
            FindViewById<TextView>(Resource.Id.message).Text = "You will recieve a confirmation to the old email id and the email id entered in this transaction";

            Button confirm = FindViewById<Button>(Resource.Id.confirm);

            confirm.Click += ConfirmToHome;
        }
        /// <summary>
        /// The empty body swallows the back press, so step two cannot be reopened from here.
        /// </summary>
        public override void OnBackPressed()
        {

        }

        private void ConfirmToHome(object sender, EventArgs e)
        {
            // Confirm goes to DashBoardActivityNew through BaseActivity's ClearActivity instead of
            // a plain StartActivity.
            ClearActivity(typeof(DashBoardActivityNew));

        }




    }
}
