/*
 * Shows a task release reply passed in as JSON and lets the user finish it by sending a group
 * release request, then moves on to a success screen. OnCreate reads the intent extra written by
 * ReleaseTaskTwo and wires the bottom button to DoNext. DoNext queues the request through
 * MNetworkRequest, and the base class then calls RequestSuccess, which serializes the reply into
 * the next activity's intent. The back button is disabled on this screen.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Content.PM;
using Android.Support.V4.App;
using Android.Support.Design.Widget;
using Android.Graphics;
using Android.Views.Animations;
using System.Timers;
using Java.Lang;
using Android.Util;
using Newtonsoft.Json;
using System.Runtime.Serialization.Json;
using Corp_RabbitMQ;
using Android.Support.V4.View;
using Android.Support.V4.Widget;

namespace MELROZO
{
    [Activity(Label = "", Theme = "@style/MyMaterialTheme")]
    public class ReleaseTaskThree : BaseActivity
    {
        private OBGroupTask_Resp resp = null;
        private int selMenu = Resource.Id.nav_reskMgmt;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Create your application here
            #region Set Layout
            var contentFrame = FindViewById<LinearLayout>(Resource.Id.content_frame);
            // With attachToRoot true, the inflated screen is added to content_frame at once, so
            // its text views can be found below with FindViewById on the activity.
            var activityView = LayoutInflater.Inflate(Resource.Layout.ReleaseTaskThree, contentFrame, true);

            // Task 任务管理
            FindViewById<TextView>(Resource.Id.header_text).Text = Constants.TASK_MANAGEMENT;
            var navView = FindViewById<Android.Support.Design.Widget.NavigationView>(Resource.Id.nav_view);
            // Marks task management as the current drawer entry, the same item the other task
            // screens check.
            navView.Menu.FindItem(Resource.Id.nav_reskMgmt).SetChecked(true);

            this.FindViewById<TextView>(Resource.Id.btnMyProd).Visibility = ViewStates.Gone;

            bool flag = true;

            // Test: 修改任务状态（完成）
            FindViewById<TextView>(Resource.Id.bottomBarText).Text = Constants.FINISH;
            // The bell icon is reused as the finish button: its image is swapped and it is
            // enabled, while the tap itself is handled on btnUnsubscribe.
            ImageView btnNext = FindViewById<ImageView>(Resource.Id.btnBell);
            btnNext.SetImageResource(Resource.Drawable.btn_finish);
            btnNext.Enabled = true;

            FindViewById<Button>(Resource.Id.btnUnsubscribe).Click += DoNext;

            #endregion

            #region Load Data


            var respStr = this.Intent.GetStringExtra(Constants.JsonResp);
            // The extra holds the reply that ReleaseTaskTwo received and serialized. Without it
            // DeserializeObject has no text to read, and the field assignments below cannot run.
            OBTaskRelease_Resp respTemp = JsonConvert.DeserializeObject<OBTaskRelease_Resp>(respStr);

            var txtProdName = FindViewById<TextView>(Resource.Id.txtTaskProdName);
            var txtProdCategory = FindViewById<TextView>(Resource.Id.txtTaskCategory);
            var txtStatus = FindViewById<TextView>(Resource.Id.txtTaskStatus);
            var txtTaskAppNum = FindViewById<TextView>(Resource.Id.txtTaskNum);
            var txtTaskNote = FindViewById<TextView>(Resource.Id.txtTaskNote);

            txtProdName.Text = respTemp.appName;
            txtProdCategory.Text = respTemp.tranxType;
            txtStatus.Text = respTemp.taskStatus;
            txtTaskAppNum.Text = respTemp.appNum.ToString();
            txtTaskNote.Text = respTemp.remark;

            #endregion
        }

        public override void RequestSuccess<T>(T message, ServiceHeader headerInfo, int identifier)
        {
            // Any successful reply, whatever the identifier, opens ReleaseSuccessActivity with the
            // reply as JSON. The Title extra tells that screen which flow finished.
            base.RequestSuccess<T>(message, headerInfo, identifier);
            var intent = new Intent(this, typeof(ReleaseSuccessActivity));

            var intent2 = intent.PutExtra(Constants.JsonResp, JsonConvert.SerializeObject(message).ToString());
            var intent3 = intent.PutExtra(Constants.Title, Constants.RELEASE_TASK);

            StartActivity(intent);
        }

        /// <summary>
        /// Overriding without calling base makes the back button do nothing, so the user cannot
        /// step back into ReleaseTaskTwo after the release.
        /// </summary>
        public override void OnBackPressed()
        {

        }

        private void DoNext(object sender, EventArgs e)
        {
            // Requests the group release with empty category, sub-category and reference ids, and
            // with paging from index 0 at 20 per page. The reply type given to MNetworkRequest is
            // OBGroupTask_Resp, and a success arrives in RequestSuccess.
            ServiceHeader header = new ServiceHeader()
            {
                serviceDest = Constants.ObtaskgroupReleaseReq,
                qname = Constants.CMBInstRabbitMQ,
                userId = CorporateInfo.userID,
                userName = CorporateInfo.userName,
                corporateInfo = CorporateInfo.jsonCorporateInfo,
                categoryCode = "",
                subCategoryCode = "",
                refId = "",
                pageStartIndex = 0,
                startIndex = 0,
                maxPerPage = 20
            };

            // Request
            MNetworkRequest<OBGroupTask_Resp>(header, Resource.String.progressMessage_LoadPageContent, true);
        }

        #region RabbitMQ Response Methods
        #endregion
    }
}
