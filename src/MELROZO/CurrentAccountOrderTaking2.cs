/*
 * Second step of the order flow. The activity inflates its own layout into the BaseActivity
 * container, keeps the same side-menu entry checked, swaps in step-two title and label text, and
 * starts step three from the Proceed button.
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
    [Activity(Label = "CurrentAccountOrderTaking2", Theme = "@style/MyMaterialTheme")]
    public class CurrentAccountOrderTaking2 : BaseActivity
    {

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            
            LinearLayout _layout = FindViewById<LinearLayout>(Resource.Id.linear_fragment_content);
            // The title and label below reuse the step-one ids.
            View contentView = this.LayoutInflater.Inflate(Resource.Layout.CurrentAccountOrderTaking2, _layout, true);

            // Page3 stays checked in all three steps, so the side menu shows one section for the
            // whole flow.
            IMenuItem item = FindViewById<NavigationView>(Resource.Id.leftsidemenu).Menu.FindItem(Resource.Id.Page3); item.SetChecked(true);

            FindViewById<TextView>(Resource.Id.CurrentAccountOrderTaking1_Title).Text = GetString(Resource.String.ZENREBEX002);
            FindViewById<TextView>(Resource.Id.CurrentAccountOrderTaking1_Content_Label).Text = GetString(Resource.String.ZENREBEX083);

            Button button = FindViewById<Button>(Resource.Id.CurrentAccountOrderTaking1_Proceed_Button);
            // Each tap starts a new step-three activity; this one stays on the back stack, so Back
            // returns here.
            button.Click += delegate (object sender, EventArgs e) {
                Intent nextActivity = new Intent(this, typeof(CurrentAccountOrderTaking3));
                StartActivity(nextActivity);
            };

        }
    }
}
