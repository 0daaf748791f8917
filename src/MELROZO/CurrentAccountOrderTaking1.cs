/*
 * First step of a three-step current account order. The activity inflates its layout into the
 * container supplied by BaseActivity and marks the matching side-menu entry. It fills the title
 * and label from string resources and fills a disabled spinner. Tapping Proceed opens step two.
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
    [Activity(Label = "CurrentAccountOrderTaking1", Theme = "@style/MyMaterialTheme")]
    public class CurrentAccountOrderTaking1 : BaseActivity
    {

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Pan the window instead of resizing it when the soft keyboard opens.
            this.Window.SetSoftInputMode(SoftInput.AdjustPan);

            LinearLayout _layout = FindViewById<LinearLayout>(Resource.Id.linear_fragment_content);
            // Passing true attaches the inflated views to the container, which is why the
            // activity-level FindViewById calls below can reach them.
            View contentView = this.LayoutInflater.Inflate(Resource.Layout.CurrentAccountOrderTaking1, _layout, true);
        
            IMenuItem item = FindViewById<NavigationView>(Resource.Id.leftsidemenu).Menu.FindItem(Resource.Id.Page3); item.SetChecked(true);

            FindViewById<TextView>(Resource.Id.CurrentAccountOrderTaking1_Title).Text = GetString(Resource.String.ZENREBEX002);
            FindViewById<TextView>(Resource.Id.CurrentAccountOrderTaking1_Content_Label).Text = GetString(Resource.String.ZENREBEX045);

            Spinner spinnner1 = FindViewById<Spinner>(Resource.Id.CurrentAccountOrderTaking1_Content_Spinner);
            spinnner1.Enabled = false;

            string[] items = new string[] { "Select", "AAA", "BBB", "CCC" };
            // Slot 0 becomes the localized prompt, so the spinner shows it as its first entry.
            items[0] = GetString(Resource.String.pleaseSelect);
            var adapter = new ArrayAdapter(this, Android.Resource.Layout.SimpleListItem1, items);
            spinnner1.Adapter = adapter;

            Button button = FindViewById<Button>(Resource.Id.CurrentAccountOrderTaking1_Proceed_Button);

            button.Click += delegate (object sender, EventArgs e) {
                Intent nextActivity = new Intent(this, typeof(CurrentAccountOrderTaking2));
                StartActivity(nextActivity);
                
            };

        }


    }
}
