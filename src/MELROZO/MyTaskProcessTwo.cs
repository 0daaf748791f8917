/*
 * Confirms a chosen workflow decision before it is sent. It shows app name, status, reference id,
 * action and remarks from the "jsonresult" object. The button sends a "PartyAssess" request with
 * the intent's piid, Tempdata1 as memo and Tempdata2 as the action taken. On success, the reply
 * and the original decision are passed on to MyTaskProcessThree as "jsonresult" and "jsonresult2".
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Content;
using Android.Graphics.Drawables;

using Corp_RabbitMQ;
using Android.Content.Res;

namespace MELROZO
{
    [Activity(Label = "", Theme = "@style/MyMaterialTheme")]
    public class MyTaskProcessTwo : BaseActivity
    {
        protected ScrollView LinearScroller;
        protected LinearLayout BaseLinearView;

        /// <summary>
        /// Holds both the rows shown and the values submitted, and is kept as a field so
        /// RequestSuccess can forward it.
        /// </summary>
        private OBTaskProceed_Resp mDecision;

        protected override void OnCreate(Bundle savedInstanceState)
        {

            base.OnCreate(savedInstanceState);

            LinearLayout llMainContent = FindViewById<LinearLayout>(Resource.Id.llMainContent);
            // This layout supplies BaseLinearView, LinearScroller and btnTransmit looked up below.
            View childView = LayoutInflater.Inflate(Resource.Layout.layout_BaseData, llMainContent, true);

            FindViewById<TextView>(Resource.Id.txtTitle).Text = Resources.GetString(Resource.String.wf_act_title);
            FindViewById<Android.Support.Design.Widget.NavigationView>(Resource.Id.Drawer_View).Menu.FindItem(Resource.Id.nav_WorkFlow).SetChecked(true);
            FindViewById<TextView>(Resource.Id.txtCategory).Visibility = ViewStates.Gone;

            string jsonResult = this.Intent.GetStringExtra("jsonresult");
            mDecision = Newtonsoft.Json.JsonConvert.DeserializeObject<OBTaskProceed_Resp>(jsonResult);


            BaseLinearView = FindViewById<LinearLayout>(Resource.Id.BaseLinearView);
            LinearScroller = FindViewById<ScrollView>(Resource.Id.LinearScroller);

            List<LabelText> list = new List<LabelText>();

            // With no task detail no rows are shown, yet the button still submits Tempdata1 and
            // Tempdata2.
            if (mDecision.obTaskAppDetail != null)
            {
                list.Add(new LabelText(Resources.GetString(Resource.String.wf_doc_prefix7), mDecision.obTaskAppDetail.appName));
                // Status here is the detail's taskStatus text as sent, not derived from a success
                // flag.
                list.Add(new LabelText(Resources.GetString(Resource.String.wf_act_status), mDecision.obTaskAppDetail.taskStatus));
                list.Add(new LabelText(Resources.GetString(Resource.String.wf_doc_prefix9), mDecision.obTaskAppDetail.refId));
                list.Add(new LabelText(Resources.GetString(Resource.String.wf_act_action), mDecision.Tempdata2));
                list.Add(new LabelText(Resources.GetString(Resource.String.wf_remarks), mDecision.Tempdata1));
            }

            ViewRenderUtil.SetLinenearLabelText(this, list, BaseLinearView);

            // Read once here and captured by the click delegate, so every submit uses the same
            // piid.
            string piid = this.Intent.GetStringExtra("piid");

            Button btnTransmit = FindViewById<Button>(Resource.Id.btnTransmit);

            btnTransmit.Click += delegate
            {
                Corp_RabbitMQ.ServiceHeader msgObj = new ServiceHeader
                {
                    serviceDest = "PartyAssess",
                    qname = "gt.t.001",
                    userId = CorporateInfo.userID,
                    userName = CorporateInfo.userName,
                    piid = piid,
                    memo = mDecision.Tempdata1,
                    actionTaken = mDecision.Tempdata2,
                };

                // Tag 1001 marks the submit, though RequestSuccess below does not check the tag.
                base.MNetworkRequest<OBTaskProceed_Resp>(msgObj, 1001, true);
            };
        }

        public override void RequestSuccess<T>(T message, ServiceHeader headerInfo, int identifier)
        {
            base.RequestSuccess<T>(message, headerInfo, identifier);

            Intent returnIntent = new Intent(this, typeof(MyTaskProcessThree));
            // The reply must be an OBTaskProceed_Resp. MyTaskProcessThree deserializes both
            // extras, so ToString must yield their JSON form.
            Intent putretintent = returnIntent.PutExtra("jsonresult", (message as OBTaskProceed_Resp).ToString());
            Intent putretintent2 = returnIntent.PutExtra("jsonresult2", mDecision.ToString());

            // This activity is finished, so it does not stay on the back stack under the result
            // screen.
            StartActivity(returnIntent);
            Finish();

        }

    }

}
