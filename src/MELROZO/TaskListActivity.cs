/*
 * Shows a menu of three task cards inside the base activity's body area. Each card is hidden when
 * the user lacks its permission. A click on a card sends a network request for the first page of
 * that group's tasks, tagged with an identifier of 0, 1 or 2. When the base class reports success,
 * RequestSuccess uses that identifier to choose the next activity and hands it the reply as JSON
 * in an intent extra. Back navigation clears to the dashboard.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Support.V7.Widget;
using Android.Support.Design.Widget;

namespace MELROZO
{
    [Activity(Label = "TaskListActivity",Theme = "@style/MyMaterialTheme")]
    public class TaskListActivity: BaseActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // This must run first because this method never calls SetContentView, so BodyView, the
            // title and nav_view can only be found after the base has set the content view.
            base.OnCreate(savedInstanceState);
            LinearLayout layoutBody = FindViewById<LinearLayout>(Resource.Id.BodyView);
            // Passing true attaches the Task layout to BodyView, which is what makes the cards
            // found below visible to the activity's FindViewById.
            View child = LayoutInflater.Inflate(Resource.Layout.Task, layoutBody, true);

            TextView Title = FindViewById<TextView>(Resource.Id.TitleForActivity);
            Title.Text = Resources.GetString(Corp_RabbitMQ.MultiLanguage.taskform);
            TextView lineAfterTitle = FindViewById<TextView>(Resource.Id.lineAfterTitle);
            lineAfterTitle.Visibility = ViewStates.Visible;

            //หน้าปัจจุบันคือ Task
            NavigationView navigationView = FindViewById<NavigationView>(Resource.Id.nav_view);
            navigationView.Menu.FindItem(Resource.Id.menu_task_list).SetChecked(true);

            // Get our button from the layout resource, and attach an event to it
            CardView taskListOngoing = FindViewById<CardView>(Resource.Id.task_list_ongoing);
            CardView taskListNeedApproval = FindViewById<CardView>(Resource.Id.task_list_need_approval);
            CardView taskListCompleted = FindViewById<CardView>(Resource.Id.task_list_completed);

            // TaskPermission returns flags indexed by the task_ongoing, task_approve and
            // task_complete constants. Each false flag sets its card to Gone, which hides it and
            // also removes its space from the layout.
            List<Boolean> Permission = Corp_RabbitMQ.Permission.TaskPermission();

            if (!Permission[Corp_RabbitMQ.Permission.task_ongoing])
            {
                taskListOngoing.Visibility = ViewStates.Gone;
            }
            if (!Permission[Corp_RabbitMQ.Permission.task_approve])
            {
                taskListNeedApproval.Visibility = ViewStates.Gone;
            }
            if (!Permission[Corp_RabbitMQ.Permission.task_complete])
            {
                taskListCompleted.Visibility = ViewStates.Gone;
            }

            // Handlers are attached even to hidden cards, but a Gone view can't be tapped. Each
            // handler sends its own identifier, and these must match the cases in RequestSuccess.
            taskListOngoing.Click += Task_ongoing;
            taskListNeedApproval.Click += Task_need_approval;
            taskListCompleted.Click += Task_completed;
        }

        public override void OnBackPressed()
        {
            // Base OnBackPressed is not called, so back always leads to DashBoardActivityNew
            // through ClearActivity rather than popping this activity.
            ClearActivity(typeof(DashBoardActivityNew));
            GC.Collect();
        }

        public override void RequestSuccess<T>(T message, Corp_RabbitMQ.ServiceHeader headerInfo, int identifier)
        {
            // The base handling runs first for every identifier, including ones the switch
            // ignores.
            base.RequestSuccess<T>(message, headerInfo, identifier);

            Intent intent;

            // The ongoing card opens GroupTaskList as the task-creation list (release), the
            // need-approval card as the group's approval list, and identifier 2 comes from the
            // completed card and opens TasksMonitoringActivity with no Type extra. Any other
            // identifier starts nothing.
            switch (identifier)
            {
                case 0:
                    intent = new Intent(this, typeof(GroupTaskListActivity));
                    intent.PutExtra("Type", "TASK_CREATION_LIST");
                    // The typed reply is turned into a JSON string so it can travel as an intent
                    // extra; GroupTaskListActivity reads it under "Message" and tells the two
                    // lists apart by "Type".
                    intent.PutExtra("Message", Newtonsoft.Json.JsonConvert.SerializeObject(message).ToString());
                    this.StartActivity(intent);
                    break;
                case 1:
                    intent = new Intent(this, typeof(GroupTaskListActivity));
                    intent.PutExtra("Message", Newtonsoft.Json.JsonConvert.SerializeObject(message).ToString());
                    intent.PutExtra("Type", "OBWORKFLOW");
                    this.StartActivity(intent);
                    break;
                case 2:
                    intent = new Intent(this, typeof(TasksMonitoringActivity));
                    // This target reads the reply under a different key, "OBTaskListResponse", so
                    // renaming either key breaks the hand-off.
                    intent.PutExtra("OBTaskListResponse", Newtonsoft.Json.JsonConvert.SerializeObject(message).ToString());
                    this.StartActivity(intent);
                    break;
            }
        }

        void Task_ongoing(object sender, EventArgs eventArgs)
        {
            // Asks for the first page (pageStartIndex 1, startIndex 0) with NumberOfNotifToLoad
            // rows, sending empty category, subcategory and reference codes. Of the three
            // requests, only this one sets token and taskAppId.
            Corp_RabbitMQ.ServiceHeader serviceInfo = new Corp_RabbitMQ.ServiceHeader()
            {
                serviceDest = Corp_RabbitMQ.Constants.servicePrefix + Corp_RabbitMQ.Constants.obgroup_task_ongoing,
                qname = Corp_RabbitMQ.Constants.qname,

                userId = CorporateInfo.userID,
                userName = CorporateInfo.userName,
                token = CorporateInfo.accessToken,
                taskAppId = "",
                corporateInfo = CorporateInfo.jsonCorporateInfo,
                categoryCode = "",
                subCategoryCode = "",
                refId = "",
                pageStartIndex = 1,
                startIndex = 0,
                maxPerPage = GlobelData.NumberOfNotifToLoad
            };

            // The reply is typed as OBGroupTask_Resp and comes back through RequestSuccess with
            // identifier 0.
            this.MNetworkRequest<Corp_RabbitMQ.OBGroupTask_Resp>(serviceInfo, 0, false);
        }

        void Task_need_approval(object sender, EventArgs eventArgs)
        {

            // Same paging and user fields as the ongoing request, aimed at the need-approval
            // service; token and taskAppId are left at the ServiceHeader defaults.
            Corp_RabbitMQ.ServiceHeader serviceInfo = new Corp_RabbitMQ.ServiceHeader()
            {
                serviceDest = Corp_RabbitMQ.Constants.servicePrefix + Corp_RabbitMQ.Constants.obgroup_task_need_approval,
                qname = Corp_RabbitMQ.Constants.qname,

                userId = CorporateInfo.userID,
                userName = CorporateInfo.userName,
                corporateInfo = CorporateInfo.jsonCorporateInfo,
                categoryCode = "",
                subCategoryCode = "",
                refId = "",
                pageStartIndex = 1,
                startIndex = 0,
                maxPerPage = GlobelData.NumberOfNotifToLoad
            };

            this.MNetworkRequest<Corp_RabbitMQ.OBGroupTask_Resp>(serviceInfo, 1, false);
      }

        void Task_completed(object sender, EventArgs eventArgs)
        {
            // Page size here comes from KEYS.RECORDS_PERPAGE instead of NumberOfNotifToLoad, so
            // this list can be sized differently from the other two.
            Corp_RabbitMQ.ServiceHeader serviceInfo = new Corp_RabbitMQ.ServiceHeader()
            {
                serviceDest = Corp_RabbitMQ.Constants.servicePrefix + Corp_RabbitMQ.Constants.obgroup_task_completed,
                qname = Corp_RabbitMQ.Constants.qname,
                userId = CorporateInfo.userID,
                userName = CorporateInfo.userName,
                corporateInfo = CorporateInfo.jsonCorporateInfo,
                categoryCode = "",
                subCategoryCode = "",
                refId = "",
                pageStartIndex = 1,
                startIndex = 0,
                maxPerPage = KEYS.RECORDS_PERPAGE
            };

            this.MNetworkRequest<Corp_RabbitMQ.OBGroupTask_Resp>(serviceInfo, 2, false);
        }
    }
}
