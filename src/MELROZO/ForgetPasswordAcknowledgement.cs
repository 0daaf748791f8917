/*
 * Last screen of the forgotten-password flow. It deserializes the response string passed as an
 * Intent extra and shows its reset message together with the companyCode extra inside the shared
 * parent layout. Back navigation is disabled, and the Done button is the way on, leading to
 * LoginActivity.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.Widget;
using Android.Views;
using Android.Widget;
using Android.Util;
using Android.Graphics;

using Newtonsoft.Json;

using Corp_RabbitMQ;

using Log = Android.Util.Log;

namespace MELROZO
{
    [Activity (Label = "", Theme="@style/MyMaterialTheme")]			
    public class ForgetPasswordAcknowledgement : BaseActivity
    {
        DrawerLayout drawer_layout;
        

        protected override void OnCreate (Bundle savedInstanceState)
        {
            base.OnCreate (savedInstanceState);

            LinearLayout layout = FindViewById<LinearLayout>(Resource.Id.ll_parent);
            // ll_parent must already exist once base.OnCreate returns. Inflating with attachToRoot
            // true puts this screen's content inside it, which is why FindViewById below finds
            // tv_email and the other views.
            View v =(this.LayoutInflater.Inflate(Resource.Layout.sdk_forget_password_ackownledgement_message, layout, true));

            string ackMessage = Intent.GetStringExtra("forgetPasswordMessage");
            OBForgetPassword_Resp message = JsonConvert.DeserializeObject<OBForgetPassword_Resp>(ackMessage);

            FindViewById<TextView>(Resource.Id.toolbar_title).Text = "Sdk_English";
            FindViewById<TextView>(Resource.Id.toolbar_title_language).Text = "Change";
            TextView ack_email = FindViewById<TextView>(Resource.Id.tv_email);

            drawer_layout = FindViewById<Android.Support.V4.Widget.DrawerLayout>(Resource.Id.drawer_layout);
            // Locking the drawer closed keeps the navigation drawer from being opened on this
            // screen.
            drawer_layout.SetDrawerLockMode(Android.Support.V4.Widget.DrawerLayout.LockModeLockedClosed);

            ImageView arrowBackIcon = FindViewById<ImageView> (Resource.Id.toolbar_arrow_back_icon);
            TextView toolbar_title = FindViewById<TextView> (Resource.Id.toolbar_title);

            TextView passwordSetMessage = FindViewById<TextView>(Resource.Id.sdk_tv_pwdSetMessage);


            passwordSetMessage.Text = message.obTransactionDetail.pswdResetMsg;
            // In this flow the companyCode extra carries the email that step one took from its
            // response, and it is shown in tv_email.
            ack_email.Text = Intent.GetStringExtra("companyCode");

            // Hiding the back arrow and title goes with the empty back handler below, leaving Done
            // as the way forward.
            arrowBackIcon.Visibility = ViewStates.Gone;
            toolbar_title.Visibility = ViewStates.Gone;

            FindViewById<Button>(Resource.Id.sdk_btn_done).Click += (object sender, System.EventArgs e) =>
            {
                // LoginActivity is started without finishing this activity, so this screen stays
                // on the back stack beneath it.
                StartActivity(typeof(LoginActivity));
            };

            // Set to false here, while both forgotten-password step screens set it to true.
            this.home_flag = false;
        }

        /// <summary>
        /// The empty override swallows the back key, so the user cannot return to the password
        /// entry steps.
        /// </summary>
        public override void OnBackPressed() 
        {
            
        }


    }
}
