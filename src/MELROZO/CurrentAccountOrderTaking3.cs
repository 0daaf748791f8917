/*
 * Final step of the order flow. The activity inflates its layout into the BaseActivity container,
 * keeps the same side-menu entry checked, and sets the step text and an image. On Proceed it calls
 * DeleteHistoryStack with the dashboard type rather than starting another step.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Java.IO;

using Android.Views;
using Android.Widget;
using Android.Graphics;

using Android.Support.Design.Widget;

namespace MELROZO
{
    [Activity(Label = "CurrentAccountOrderTaking3", Theme = "@style/MyMaterialTheme")]
    public class CurrentAccountOrderTaking3 : BaseActivity
    {

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            
            LinearLayout _layout = FindViewById<LinearLayout>(Resource.Id.linear_fragment_content);
            View contentView = this.LayoutInflater.Inflate(Resource.Layout.CurrentAccountOrderTaking3, _layout, true);

            IMenuItem item = FindViewById<NavigationView>(Resource.Id.leftsidemenu).Menu.FindItem(Resource.Id.Page3); item.SetChecked(true);

            // The proceed button is enabled before its handler is attached; it is fetched again
            // below by the same id, so both lookups return the same view.
            FindViewById<Button>(Resource.Id.CurrentAccountOrderTaking3_ProceedBtn).Enabled = true;
            FindViewById<TextView>(Resource.Id.CurrentAccountOrderTaking1_Title).Text = GetString(Resource.String.ZENREBEX002);
            FindViewById<TextView>(Resource.Id.CurrentAccountOrderTaking1_Content_Label).Text = GetString(Resource.String.ZENREBEX084);
            ImageView imageView = FindViewById<ImageView>(Resource.Id.CurrentAccountOrderTaking3_Content_Image);
            // The image comes from a drawable resource and is enabled, but no handler is attached
            // to it here.
            imageView.SetImageResource(Resource.Drawable.Image);
            imageView.Enabled = true;


            Button button = FindViewById<Button>(Resource.Id.CurrentAccountOrderTaking3_ProceedBtn);
            button.Click += delegate (object sender, EventArgs e) {
                // Clears the back stack down to the dashboard (the account summary opens only with
                // the summary it is sent), so Back cannot reopen the wizard steps.
                DeleteHistoryStack(typeof(DashBoardActivityNew));
            };

        }
    }
}
