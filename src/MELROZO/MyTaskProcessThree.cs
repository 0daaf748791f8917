/*
 * Shows the outcome of a workflow task action as a read-only list of label/value rows, then takes
 * the user back to a task list when they close it. OnCreate reads the proceed reply from the
 * "jsonresult" extra. Without the "isProfileMaintenance" extra, it also reads a decision object
 * from "jsonresult2" whose Tempdata2 and Tempdata1 give the action and remarks. With that extra,
 * the action and remarks come straight from the "isReAssigned" and "jsonresult2" string extras.
 * Closing with the button or the back key sends a paged task-list request tagged 0 or 3 by the
 * same extra test, and RequestSuccess opens the matching list screen for that tag and finishes
 * this one.
 */
using System;
using System.Collections.Generic;
using System.Linq;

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
    public class MyTaskProcessThree : BaseActivity
    {
        /// <summary>
        /// Reply of the proceed call; its obHeader.success picks the status text and colour, and
        /// obTaskAppDetail supplies the rows.
        /// </summary>
        private OBTaskProceed_Resp mProceedResp;
        /// <summary>
        /// Decision the user made, with Tempdata2 as the action and Tempdata1 as the remarks; it is
        /// only filled outside profile-maintenance mode.
        /// </summary>
        private OBTaskProceed_Resp mDecision;

        public MyTaskProcessThree()
        {
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            LinearLayout llMainContent = FindViewById<LinearLayout>(Resource.Id.llMainContent);
            // Attaching the bottom-button layout to llMainContent is what makes btnTransmit
            // findable further down.
            View childView = LayoutInflater.Inflate(Resource.Layout.layout_BottomButton, llMainContent, true);

            FindViewById<TextView>(Resource.Id.txtTitle).Text = Resources.GetString(Resource.String.wf_act_title); ;
            FindViewById<Android.Support.Design.Widget.NavigationView>(Resource.Id.Drawer_View).Menu.FindItem(Resource.Id.nav_WorkFlow).SetChecked(true);
            FindViewById<TextView>(Resource.Id.txtCategory).Visibility = ViewStates.Gone;
            FindViewById<TextView>(Resource.Id.txtSubCategory).Text = Resources.GetString(Resource.String.wf_act_proceed);

            flag = true;

            ImageView btnCalendar = FindViewById<ImageView>(Resource.Id.img_Calendar);
            btnCalendar.SetImageResource(Resource.Drawable.ic_backward);
            btnCalendar.Enabled = true;

            string jsonResult = this.Intent.GetStringExtra("jsonresult");
            // Newtonsoft throws on a null string, so the starting intent must carry "jsonresult".
            mProceedResp = Newtonsoft.Json.JsonConvert.DeserializeObject<OBTaskProceed_Resp>(jsonResult);

            LinearLayout llMainBaseData = FindViewById<LinearLayout>(Resource.Id.llMainBaseData);
            ScrollView BaseLinearScroller = FindViewById<ScrollView>(Resource.Id.BaseLinearScroller);

            List<LabelText> list = new List<LabelText>();

            // With no task detail the list stays empty, so no rows are drawn, but the close button
            // is still wired below.
            if (mProceedResp.obTaskAppDetail != null)
            {
                list.Add(new LabelText(Resources.GetString(Resource.String.wf_appname), mProceedResp.obTaskAppDetail.appName));
                // A failed reply shows the failed text in dark red; any other value shows complete
                // in dark green; both are bold. obHeader must be non-null here.
                list.Add(new LabelText(Resources.GetString(Resource.String.wf_act_status), mProceedResp.obHeader.success == false ? Resources.GetString(Resource.String.wf_act_status_failed) : Resources.GetString(Resource.String.wf_act_status_complete)) { ValueStyle = new ZENREBEXTextStyle(mProceedResp.obHeader.success == false ? Android.Graphics.Color.DarkRed : Android.Graphics.Color.DarkGreen) { TypeFace = Android.Graphics.TypefaceStyle.Bold } });
                // The status message row appears only on failure, so the row order is app name,
                // status, optional message, reference id, and then the branch rows.
                if (mProceedResp.obHeader.success == false)
                    list.Add(new LabelText(Resources.GetString(Resource.String.wf_act_popup_alert1), mProceedResp.obHeader.statusMessage));

                list.Add(new LabelText(Resources.GetString(Resource.String.wf_doc_prefix9), mProceedResp.obTaskAppDetail.refId));

                // Only the presence of this extra picks the mode, not its value; OnBackPressed
                // makes the same test so the screen and the return target stay in step.
                if (!this.Intent.HasExtra("isProfileMaintenance"))
                {
                    string jsonResult2 = this.Intent.GetStringExtra("jsonresult2");
                    mDecision = Newtonsoft.Json.JsonConvert.DeserializeObject<OBTaskProceed_Resp>(jsonResult2);

                    // The assignee row is added only when the action is exactly
                    // "ASSIGN_TO_OTHERS", compared ordinally and case-sensitively.
                    if (!String.IsNullOrWhiteSpace(mDecision.Tempdata2))
                        if (mDecision.Tempdata2.Equals("ASSIGN_TO_OTHERS"))
                            list.Add(new LabelText(Resources.GetString(Resource.String.wf_username), mProceedResp.obTaskAppDetail.assignee));

                    // Each reference pair becomes its own row keyed by refKey; a null or empty
                    // collection adds nothing.
                    if (mProceedResp.obTaskAppDetail.referenceValues != null)
                        if (mProceedResp.obTaskAppDetail.referenceValues.Any())
                            foreach (var item in mProceedResp.obTaskAppDetail.referenceValues)
                                list.Add(new LabelText(item.refKey, item.refValue));

                    list.Add(new LabelText(Resources.GetString(Resource.String.wf_act_action), mDecision.Tempdata2));
                    list.Add(new LabelText(Resources.GetString(Resource.String.wf_remarks), mDecision.Tempdata1));
                }
                else
                {
                    // In this mode the intent must carry "isReAssigned", because its value is used
                    // directly with no null check.
                    if (this.Intent.GetStringExtra("isReAssigned").Equals("ASSIGN_TO_OTHERS"))
                        list.Add(new LabelText(Resources.GetString(Resource.String.wf_username), mProceedResp.obTaskAppDetail.assignee));

                    if (mProceedResp.obTaskAppDetail.referenceValues != null)
                        if (mProceedResp.obTaskAppDetail.referenceValues.Any())
                            foreach (var item in mProceedResp.obTaskAppDetail.referenceValues)
                                list.Add(new LabelText(item.refKey, item.refValue));

                    list.Add(new LabelText(Resources.GetString(Resource.String.wf_act_action), this.Intent.GetStringExtra("isReAssigned")));
                    // Here the remarks are the raw "jsonresult2" string, shown as-is and not
                    // deserialized.
                    list.Add(new LabelText(Resources.GetString(Resource.String.wf_remarks), this.Intent.GetStringExtra("jsonresult2")));
                }
            }

            // Rows are rendered into llMainBaseData in list order.
            ViewRenderUtil.SetLinenearLabelText(this, list, llMainBaseData);


            Button btnTransmit = FindViewById<Button>(Resource.Id.btnTransmit);
            // The button becomes a close button and just routes to OnBackPressed, so both exits
            // take the same network path.
            btnTransmit.Text = Resources.GetString(Resource.String.search_close);
            btnTransmit.Click += btnTransmit_Click;

        }

        /// <summary>
        /// base.OnBackPressed is not called, so the screen stays open until the reply arrives and
        /// RequestSuccess finishes it.
        /// </summary>
        public override void OnBackPressed()
        {
            if (!this.Intent.HasExtra("isProfileMaintenance"))
            {
                // Asks for the first page of group tasks, starting at index 0 with up to 15 items;
                // tag 0 routes the reply to case 0 below.
                ServiceHeader msgObj = new ServiceHeader
                {
                    serviceDest = "GroupTasks",
                    qname = "gt.t.001",
                    userId = CorporateInfo.userID,
                    userName = CorporateInfo.userName,
                    token = CorporateInfo.accessToken,
                    taskAppId = "",
                    corporateInfo = CorporateInfo.jsonCorporateInfo,
                    categoryCode = "",
                    subCategoryCode = "",
                    refId = "",
                    pageStartIndex = 0,
                    startIndex = 0,
                    maxPerPage = 15
                };

                base.MNetworkRequest<OBGroupTask_Resp>(msgObj, 0, true);
            }
            else
            {
                // The profile-maintenance variant uses a different destination, sends no token or
                // taskAppId, and tags the reply 3.
                ServiceHeader msgObj = new ServiceHeader
                {
                    serviceDest = "TaskAppval",
                    qname = "gt.t.001",
                    userId = CorporateInfo.userID,
                    userName = CorporateInfo.userName,
                    corporateInfo = CorporateInfo.jsonCorporateInfo,
                    categoryCode = "",
                    subCategoryCode = "",
                    refId = "",
                    pageStartIndex = 0,
                    startIndex = 0,
                    maxPerPage = 15
                };

                base.MNetworkRequest<OBGroupTask_Resp>(msgObj, 3, true);

            }

            GC.Collect();
        }

        /// <summary>
        /// Base handling runs first, then the tag picks the destination; any tag other than 0 or 3
        /// leaves the screen open. The message must be an OBGroupTask_Resp, because the as-cast
        /// result is used without a null check.
        /// </summary>
        public override void RequestSuccess<T>(T message, ServiceHeader headerInfo, int identifier)
        {
            base.RequestSuccess<T>(message, headerInfo, identifier);

            switch (identifier)
            {
                case 0:
                    // The list screen is told its type is "OBWORKFLOW" along with the reply.
                    Intent returnIntent0 = new Intent(this, typeof(GroupTaskListActivity));
                    Intent putextra0 = returnIntent0.PutExtra("Type", "OBWORKFLOW");
                    // The task list reply goes on as its ToString() text under "Message".
                    Intent putretintent0 = returnIntent0.PutExtra("Message", (message as OBGroupTask_Resp).ToString());

                    StartActivity(returnIntent0);
                    Finish();

                    break;

                case 3:
                    Intent returnIntent3 = new Intent(this, typeof(TasksMonitoringActivity));
                    // For the monitoring screen, the reply travels as text under
                    // "OBTaskListResponse".
                    Intent putretintent3 = returnIntent3.PutExtra("OBTaskListResponse", (message as OBGroupTask_Resp).ToString());
                    StartActivity(returnIntent3);
                    Finish();
                    break;
            }
        }

        /// <summary>
        /// Same path as the back key.
        /// </summary>
        void btnTransmit_Click(object sender, EventArgs e)
        {
            OnBackPressed();
        }

    }
}
