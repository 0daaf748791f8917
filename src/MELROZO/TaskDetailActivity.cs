/*
 * Shows one task's details and its history on two swipeable tabs, loading the history from the
 * server only the first time its tab is chosen. OnCreate builds the detail rows from the
 * OBTaskDetail_Resp passed as a JSON extra and links a two-page pager to the tab strip in both
 * directions. Selecting the second tab sends the history request. RequestSuccess then turns the
 * reply's history list into rows and pushes them into the pager's second fragment.
 */
using System;
using System.Collections.Generic;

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
    public class TaskDetailActivity : BaseActivity
    {
        private OBTaskDetail_Resp resp = null;
        /// <summary>
        /// Set once the history request has been sent, so later visits to the History tab do not
        /// ask the server again.
        /// </summary>
        private bool secondPageFlag = false;
        /// <summary>
        /// Kept as a field so RequestSuccess can reach the second page's fragment after the reply
        /// arrives.
        /// </summary>
        private MyViewPagerAdapter viewPagerAdapter = null;
        private int selMenu = Resource.Id.nav_reskMgmt;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Create your application here
            #region Set Layout
            var contentFrame = FindViewById<LinearLayout>(Resource.Id.content_frame);
            var activityView = LayoutInflater.Inflate(Resource.Layout.TaskDetailMain, contentFrame, true);

            // Task 任务管理
            FindViewById<TextView>(Resource.Id.header_text).Text = Constants.TASK_MANAGEMENT;
            var navView = FindViewById<Android.Support.Design.Widget.NavigationView>(Resource.Id.nav_view);
            navView.Menu.FindItem(Resource.Id.nav_reskMgmt).SetChecked(true);

            // The caller supplies the screen title through the Title extra, which is shown on
            // btnScreen.
            FindViewById<TextView>(Resource.Id.btnScreen).Text = this.Intent.GetStringExtra(Constants.Title);
            var tabLayout = FindViewById<TabLayout>(Resource.Id.tabLayout);
            tabLayout.AddTab(tabLayout.NewTab().SetText(Constants.DETAILS));
            tabLayout.AddTab(tabLayout.NewTab().SetText(Constants.HISTORY));

            #endregion

            #region Load Data

            var respStr = this.Intent.GetStringExtra(Constants.JsonResp);
            OBTaskDetail_Resp respTemp = JsonConvert.DeserializeObject<OBTaskDetail_Resp>(respStr);

            ViewPager viewPager = FindViewById<ViewPager>(Resource.Id.viewPager);

            //// Page 1 - Details
            List<TaskDetailItem> listDetail = new List<TaskDetailItem>();

            // Each assignment entry becomes one row of five label/data pairs with fixed labels. An
            // empty list gives an empty Details page.
            foreach (OBTaskDetailData item in respTemp.obTaskAssignmentDetailList)
            {
                listDetail.Add(new TaskDetailItem() { 
                    Title1 = Constants.DATE_ASSIGNED,
                    Title2 = Constants.CATEGORY,
                    Title3 = Constants.TASK_NAME,
                    Title4 = Constants.ASSIGNMENT_TYPE,
                    Title5 = Constants.ASSIGNEE_GROUP,
                    Data1 = item.dtAssigned,
                    Data2 = item.category,
                    Data3 = item.taskName,
                    Data4 = item.assignmentType,
                    Data5 = item.assigneeOrGroup,             
                });
            }

            viewPagerAdapter = new MyViewPagerAdapter(this.SupportFragmentManager);
            // Both pages start out with the detail rows. The page at position 1 is given history
            // rows later, through UpdateFragment in RequestSuccess.
            viewPagerAdapter.AddFragment(new TaskDetailFrag1(listDetail), Constants.TASK_DETAILS);
            viewPagerAdapter.AddFragment(new TaskDetailFrag1(listDetail), Constants.TASK_DETAILS);

            viewPager.Adapter = viewPagerAdapter;
            // The page listener moves the tab indicator when the user swipes, and TabSelected
            // below moves the pager when a tab is tapped, so both stay on the same index.
            viewPager.AddOnPageChangeListener(new TabLayout.TabLayoutOnPageChangeListener(tabLayout));
            tabLayout.TabSelected += (sender, e) =>
            {
                viewPager.SetCurrentItem(e.Tab.Position, true);
                // Position 1 is the History tab, the second tab added above.
                if (e.Tab.Position == 1)
                {
                    if (!secondPageFlag)
                    {
                        ServiceHeader header = new ServiceHeader()
                        {
                            serviceDest = Constants.obtaskAppHistory,
                            qname = Constants.CMBInstRabbitMQ,
                            userId = CorporateInfo.userID,
                            userName = CorporateInfo.userName,
                            corporateInfo = CorporateInfo.jsonCorporateInfo,
                            taskAppId = respTemp.Tempdata1,
                            startIndex = 0,
                            maxPerPage = 30
                        };

                        // Request
                        MNetworkRequest<OBTaskDetail_Resp>(header, Resource.String.progressMessage_LoadPageContent, true);
                        // The flag is set as soon as the request is sent, not when it succeeds. So
                        // reselecting the tab after a failed request does not send it again.
                        secondPageFlag = true;
                    }
                }
            };
            #endregion
        }

        public override void RequestSuccess<T>(T message, ServiceHeader headerInfo, int identifier)
        {
            base.RequestSuccess<T>(message, headerInfo, identifier);

            // Every reply is treated as the history reply, with identifier ignored, because the
            // history call is the only request this activity sends.
            TaskDetailFrag1 frag1 = (TaskDetailFrag1)viewPagerAdapter.GetItem(1);
            List<TaskDetailItem> listDetail = new List<TaskDetailItem>();

            // Serializing message and reading it back turns the generic T into OBTaskDetail_Resp,
            // so obTaskHistoryList can be read. For example, three history entries give three
            // rows, each with the same five labels as the Details page.
            foreach (OBTaskDetailData item in JsonConvert.DeserializeObject<OBTaskDetail_Resp>(JsonConvert.SerializeObject(message)).obTaskHistoryList)
            {
                listDetail.Add(new TaskDetailItem()
                {
                    Title1 = Constants.DATE_ASSIGNED,
                    Title2 = Constants.CATEGORY,
                    Title3 = Constants.TASK_NAME,
                    Title4 = Constants.ASSIGNMENT_TYPE,
                    Title5 = Constants.ASSIGNEE_GROUP,
                    Data1 = item.dtAssigned,
                    Data2 = item.category,
                    Data3 = item.taskName,
                    Data4 = item.assignmentType,
                    Data5 = item.assigneeOrGroup,
                });
            }

            frag1.UpdateFragment(listDetail);
            // Asks the pager to refresh its pages now that the fragment holds the new rows.
            viewPagerAdapter.NotifyDataSetChanged();
        }

        #region RabbitMQ Response Methods
        #endregion
    }
}
