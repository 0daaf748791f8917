/*
 * Shows the details of a task about to be released and, on tap, sends the release request for it.
 * OnCreate deserializes the OBTaskRelease_Resp passed as a JSON extra and wires the button to a
 * request carrying that task's ids. When the base class reports success, RequestSuccess forwards
 * the reply as JSON to ReleaseTaskThree, which reads it back as the same type.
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
    public class ReleaseTaskTwo : BaseActivity
    {
        private OBTaskRelease_Resp resp = null;
        private int selMenu = Resource.Id.nav_reskMgmt;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Create your application here
            #region Set Layout
            var contentFrame = FindViewById<LinearLayout>(Resource.Id.content_frame);
            // With attachToRoot true, the screen is added to content_frame immediately, so the
            // text views below are found through the activity.
            var activityView = LayoutInflater.Inflate(Resource.Layout.ReleaseTaskTwo, contentFrame, true);

            // Task 任务管理
            FindViewById<TextView>(Resource.Id.header_text).Text = Constants.TASK_MANAGEMENT;
            var navView = FindViewById<Android.Support.Design.Widget.NavigationView>(Resource.Id.nav_view);
            navView.Menu.FindItem(Resource.Id.nav_reskMgmt).SetChecked(true);

            this.FindViewById<TextView>(Resource.Id.btnMyProd).Visibility = ViewStates.Gone;

            #endregion

            #region Load Data

            var respStr = this.Intent.GetStringExtra(Constants.JsonResp);
            // respTemp is read once here and captured by the click handler below, so every tap
            // sends the values that were passed in when the screen opened.
            OBTaskRelease_Resp respTemp = JsonConvert.DeserializeObject<OBTaskRelease_Resp>(respStr);

            FindViewById<Button>(Resource.Id.btnUnsubscribe).Click += (sender, e) =>
            {
                // Tempdata1 is sent as piid and Tempdata2 as remark. The same Tempdata2 is also
                // shown as the task note, so the user sees the remark that will be sent.
                ServiceHeader header = new ServiceHeader()
                {
                    serviceDest = Constants.ObtaskReleaseReq,
                    qname = Constants.CMBInstRabbitMQ,
                    userId = CorporateInfo.userID,
                    userName = CorporateInfo.userName,
                    corporateInfo = CorporateInfo.jsonCorporateInfo,
                    piid = respTemp.Tempdata1,
                    remark = respTemp.Tempdata2
                };

                // Request
                MNetworkRequest<OBTaskRelease_Resp>(header, Resource.String.progressMessage_LoadPageContent, true);
            };

            var txtProdName = FindViewById<TextView>(Resource.Id.txtTaskProdName);
            var txtProdCategory = FindViewById<TextView>(Resource.Id.txtTaskCategory);
            var txtStatus = FindViewById<TextView>(Resource.Id.txtTaskStatus);
            var txtTaskAppNum = FindViewById<TextView>(Resource.Id.txtTaskNum);
            var txtTaskNote = FindViewById<TextView>(Resource.Id.txtTaskNote);

            txtProdName.Text = respTemp.appName;
            txtProdCategory.Text = respTemp.tranxType;
            txtStatus.Text = respTemp.taskStatus;
            txtTaskAppNum.Text = respTemp.appNum.ToString();
            txtTaskNote.Text = respTemp.Tempdata2;

            #endregion
        }

        /// <summary>
        /// Every success, whatever the identifier, moves on to ReleaseTaskThree with the reply
        /// serialized into JsonResp. ReleaseTaskThree reads it back as OBTaskRelease_Resp.
        /// </summary>
        public override void RequestSuccess<T>(T message, ServiceHeader headerInfo, int identifier)
        {
            base.RequestSuccess<T>(message, headerInfo, identifier);
            var intent = new Intent(this, typeof(ReleaseTaskThree));

            var intent2 = intent.PutExtra(Constants.JsonResp, JsonConvert.SerializeObject(message).ToString());

            StartActivity(intent);
        }

        #region RabbitMQ Response Methods
        #endregion
    }
}
