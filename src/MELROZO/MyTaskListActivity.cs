/*
 * Sets up the task list screen by inflating view_container_my_task_list into the container_frame
 * layout after the base activity has created itself.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace MELROZO
{
    [Activity(Label = "My Task List", Theme = "@style/MyMaterialTheme")]
    public class MyTaskListActivity : BaseActivity
    {
        public MyTaskListActivity()
        {
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            var mainLinearLayout = FindViewById<LinearLayout>(Resource.Id.container_frame);
            // With attachToRoot set to true, the inflated layout is added to mainLinearLayout, and
            // Inflate returns mainLinearLayout itself, not the new child.
            var containerView = this.LayoutInflater.Inflate(Resource.Layout.view_container_my_task_list, mainLinearLayout, true);
        }
    }
}
