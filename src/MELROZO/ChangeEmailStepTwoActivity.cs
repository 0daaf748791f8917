/*
 * Second step of changing the email address. Confirm builds a ServiceHeader from the address
 * passed in by step one and the signed-in user in CorporateInfo, then sends it through
 * BaseActivity's MNetworkRequest. RequestSuccess receives the reply and opens
 * ChangeEmailAcknowledgement.
 */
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
using Java.Util;

namespace MELROZO
{
    [Activity(Label = "", Theme = "@style/MyMaterialTheme")]
    public class ChangeEmailStepTwoActivity : BaseActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {

            base.OnCreate(savedInstanceState);
            this.Window.SetSoftInputMode(SoftInput.StateAlwaysVisible);
            LinearLayout container = FindViewById<LinearLayout>(Resource.Id.newContainer);
            Android.Views.View contentView = LayoutInflater.Inflate(Resource.Layout.Change_Email_Authentication, container, true);
         
            FindViewById<TextView>(Resource.Id.Email_ID).Text = "Email";
            FindViewById<TextView>(Resource.Id.textView).Text = "Enter the required information to verify your identity";

            Button confirm = FindViewById<Button>(Resource.Id.confirm);
            // Confirm sends the new address; the acknowledgement opens on the reply.
            confirm.Click += delegate
            {
                // The header sends the request to the private service on the change-email queue.
                // It carries the "email" extra that step one attached, plus the user's id and
                // name.
                ServiceHeader header = new ServiceHeader
                {
                    serviceDest = Services.PrivateService,
                    qname = Services.qChangeEmail,
                    email = Intent.GetStringExtra("email"),
                    userId = CorporateInfo.userID,
                    userName = CorporateInfo.userName,
                };
                // The reply is deserialized as OBLogin_Resp. This screen sends only one kind of
                // request, so the identifier 0 is never checked.
                MNetworkRequest<OBLogin_Resp>(header, 0, false);
            };


        }

        public override void RequestSuccess<T>(T message, ServiceHeader headerInfo, int identifier)
        {
            // The base handler runs first, before the screen moves on.
            base.RequestSuccess(message, headerInfo, identifier);
            StartActivity(typeof(ChangeEmailAcknowledgement));
        }
    }
}
