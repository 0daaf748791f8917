/*
 * Shows one group task, deserialized from the JSON in the taskHistoryData extra, as a tabbed pager
 * with one page per tab in the server layout and a history page added last. Clicks on the title,
 * the action text, the last tab and the release or submit button each send a back-end request
 * tagged with a numeric identifier. RequestSuccess reads that identifier from the reply and opens
 * another activity, shows a dialog or refills the history page. The deserialized task, the pager
 * adapter and the piid field stay on the instance so these later callbacks can read them after
 * OnCreate has returned.
 */
using System;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Support.V4.View;
using Android.Support.Design.Widget;
using Android.Content.PM;
using Android.Runtime;
using Views = Android.Views;
using Corp_RabbitMQ;
using Newtonsoft.Json;
using System.Collections.Generic;
using static Corp_RabbitMQ.ObTaskLayout;
using CastHelpers;

namespace MELROZO
{
	/// <summary>
	/// The activity is created with an empty label, so the screen title comes from titleTextView,
	/// which OnCreate fills after the tabs are built.
	/// </summary>
	[Activity(Label = "", Theme = "@style/MyMaterialTheme")]			
	public class GroupTaskInfoActivity : BaseActivity
	{
        private OBTaskDetail_Resp taskDetailResp;
        /// <summary>
        /// Holds the task read from the taskHistoryData extra. Its Tempdata2 is sent as taskAppId
        /// and its Tempdata3 as piid in every request, and Tempdata5, when not empty, becomes the
        /// header text.
        /// </summary>
        private OBGroupTaskCell_Resp taskHistoryResp;
        /// <summary>
        /// Holds the groupTaskList extra. It picks between the submit and release buttons, and case
        /// 1 passes it on as the list screen's Type extra.
        /// </summary>
        private String groupTaskList;
        private OBGroupTask_Resp resultResp;
        private OBTaskRelease_Resp releaseResp;

        /// <summary>
        /// This field is static, so it is shared by every instance, and each OnCreate overwrites it
        /// with its own pager.
        /// </summary>
        public static ViewPager viewPager;

		/// <summary>
		/// Pages are added in tab order and the history page always goes in last, so both the tab
		/// handler and case 7 locate it at Count - 1.
		/// </summary>
		MyViewPagerAdapter adapter;
        /// <summary>
        /// Starts empty and is set from Tempdata3 only in the release branch. That branch is also
        /// the only place a proceed request with identifier 6 can start from, so case 6 always sees
        /// it set.
        /// </summary>
        private string piid ="";

		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			// AdjustPan makes the window pan to keep the focused input visible instead of resizing
			// the layout.
			Window.SetSoftInputMode(SoftInput.AdjustPan);
			LinearLayout linearLayout = FindViewById<LinearLayout> (Resource.Id.frameLayoutCustom);
			// Passing true attaches the inflated detail layout to frameLayoutCustom, so the
			// FindViewById calls that follow can find its views.
			View inflatedLayout= LayoutInflater.Inflate(Resource.Layout.inbox_detail_layout, linearLayout, true);

			TextView titleTextView = FindViewById<TextView> (Resource.Id.titleTextView);
			// Marks the task inbox entry in the navigation drawer as checked while this screen is
			// open.
			IMenuItem taskInbox = FindViewById<Android.Support.Design.Widget.NavigationView>(Resource.Id.nav_view).Menu.FindItem(Resource.Id.nav_task_inbox);
			taskInbox.SetChecked(true);
			TextView headerTextView = FindViewById<TextView>(Resource.Id.headerTextView);


			viewPager = FindViewById<ViewPager> (Resource.Id.viewPager);

           string taskHistoryData = Intent.GetStringExtra("taskHistoryData");
            // The rest of OnCreate reads fields of this object without a null check before the
            // check further down.
            this.taskHistoryResp = JsonConvert.DeserializeObject<OBGroupTaskCell_Resp>(taskHistoryData);

            if (!string.IsNullOrEmpty(this.taskHistoryResp.Tempdata5))
            {
                headerTextView.Text = this.taskHistoryResp.Tempdata5;
            }

            
            // These two values are only written to the console log.
            string TempItem4Data = taskHistoryResp.Tempdata4.ToString();
            string TempItem1Data = taskHistoryResp.Tempdata1.ToString();

            TextView actionTextView = FindViewById<TextView>(Resource.Id.actionTextView);
            // The title opens the task's detail screen (identifier 4) and the action text its
            // history screen (identifier 5), from the back end's task detail and history.
            titleTextView.Click += delegate { MNetworkRequest<OBTaskDetail_Resp>(new ServiceHeader() { serviceDest = Constants._SVC_OB_INQUIRY_TASK_HISTORY, qname = Constants.DefaultQname, taskAppId = taskHistoryResp.Tempdata2 }, 4, false); };
            actionTextView.Click += delegate { MNetworkRequest<OBTaskDetail_Resp>(new ServiceHeader() { serviceDest = Constants._SVC_OB_INQUIRY_TASK_HISTORY, qname = Constants.DefaultQname, piid = taskHistoryResp.Tempdata3 }, 5, false); };
            TabLayout tabLayout = FindViewById<TabLayout>(Resource.Id.tabLayout);

            adapter = new MyViewPagerAdapter(SupportFragmentManager);

            // Output goes to the console only and changes no state.
            Console.WriteLine("zftt TempItem1Data:"+ TempItem1Data +  " TempItem4Data: "+ TempItem4Data );

            var taskDetailFragmentList = new List<TaskDetailItem>();
			// The history page starts with one row that has the column titles and empty data. Case
			// 7 later swaps in the full list from the server.
			taskDetailFragmentList.Add(
				new TaskDetailItem(){Title1 = Constants.ACTION,Title2 = "ProcessedBy",Title3 = "SubmittedTo",Title4 = "DateTime",Title5 = "Remark",Data1 = "",Data2 = "",Data3 = "",Data4 = "",Data5 = ""}
			);

            if (taskHistoryResp != null)
            {
                if (taskHistoryResp.obTaskLayoutDetail != null)
                {
                    List<ObTabInfo> tabList = taskHistoryResp.obTaskLayoutDetail.tabList;
                    if (tabList != null)
                    {
                        // Each tab gets a fragment by the first rule that matches: payment
                        // advices, then charges, then a section fragment if LabelTextManager
                        // returns one for the title, and finally the reference list. For example,
                        // a tab that has both paymentAdvices and charges gets the payment advice
                        // fragment.
                        for (int i = 0; i < tabList.Count; i++)
                        {
                            var data = tabList[i];
                            tabLayout.AddTab(tabLayout.NewTab().SetText(data.tabTitle));

                            if (data.paymentAdvices != null)
                            {
                                adapter.AddFragment(PaymentAdviceFragment.newInstance(data), data.tabTitle);
                            }
                            else if (data.charges != null)
                            {
                                adapter.AddFragment(LabelTextManager.CreateVerticalFragment(data.charges), data.tabTitle);
                            }
                            else if (LabelTextManager.CreateSectionFragment(data.tabTitle, taskHistoryResp) is Android.Support.V4.App.Fragment section)
                            {
                                adapter.AddFragment(section, data.tabTitle);
                            }
                            else
                            {
                                adapter.AddFragment(LabelTextManager.CreateVerticalFragment(data.referenceList), data.tabTitle);
                            }
                        }

                        // Added only when tabList is present. At the time of a selection the
                        // adapter already holds the history page, so Count - 1 is the history tab,
                        // and choosing it fetches the history with identifier 7.
                        tabLayout.TabSelected += (object sender2, TabLayout.TabSelectedEventArgs e2) =>
                        {
                            viewPager.SetCurrentItem(tabLayout.SelectedTabPosition, false);
                            if (tabLayout.SelectedTabPosition == adapter.Count - 1)
                            {
                                // Paging values are both sent as zero along with the user,
                                // corporate info and the task's Tempdata2 as taskAppId.
                                MNetworkRequest<OBTaskDetail_Resp>(new ServiceHeader()
                                {
                                    serviceDest = Constants._SVC_OB_INQUIRY_TASK_HISTORY,
                                    qname = Constants.DefaultQname,
                                    userId = CorporateInfo.userID,
                                    userName = CorporateInfo.userName,
                                    corporateInfo = CorporateInfo.jsonCorporateInfo,
                                    taskAppId = taskHistoryResp.Tempdata2,
                                    startIndex = 0,
                                    maxPerPage = 0
                                }, 7, false);
                            }
                        };
                    }

                    // History is always the final tab, even when tabList is null, which keeps
                    // Count - 1 pointing at it.
                    tabLayout.AddTab(tabLayout.NewTab().SetText(Constants.HISTORY));
                    adapter.AddFragment(new TaskDetailFrag1(taskDetailFragmentList), Constants.HISTORY);

                    // The adapter is attached only after every fragment has been added, so the
                    // pager gets the complete page set.
                    viewPager.Adapter = adapter;
                    tabLayout.SetupWithViewPager(viewPager);

                    // This second handler runs on every tab selection, whether tabList exists or
                    // not, and moves the pager to the chosen tab's position without animation.
                    tabLayout.TabSelected += (object sender2, TabLayout.TabSelectedEventArgs e2) =>
                    {
                        viewPager.SetCurrentItem(e2.Tab.Position, false);
                    };

                    titleTextView.Text = Resources.GetString(Resource.String.text_submit_new_group_task);


                    this.groupTaskList = Intent.GetStringExtra("groupTaskList");
                    // For the task creation list, whatever is in layoutValidateSubmit is swapped
                    // for one full-width submit button. That button sends the group release event,
                    // and its reply comes back as case 0.
                    if (groupTaskList == "TASK_CREATION_LIST")
                    {
                        LinearLayout layoutValidateSubmit = FindViewById<LinearLayout>(Resource.Id.layoutValidateSubmit);
                        layoutValidateSubmit.RemoveAllViews();
                        var btnSubmit = new Button(this);
                        btnSubmit.Text = Resources.GetString(Resource.String.text_submit_new_approval_task);
                        btnSubmit.SetTextColor(Android.Graphics.Color.White);
                        LinearLayout.LayoutParams param = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);
                        layoutValidateSubmit.AddView(btnSubmit, param);

                        btnSubmit.Click += delegate
                        {
                            MNetworkRequest<OBBaseModel>(new ServiceHeader()
                            {
                                serviceDest = Constants._SVC_OB_INQUIRY_GROUP_RELEASE_EVENT,
                                qname = Constants.DefaultQname,
                                userId = CorporateInfo.userID,
                                userName = CorporateInfo.userName,
                                corporateInfo = CorporateInfo.jsonCorporateInfo,
                                piid = taskHistoryResp.Tempdata3
                            }, 0, false);
                        };
                    }
                    else
                    {
                        // On the other path the layout's own release button sends the proceed
                        // event, and its reply comes back as case 6.
                        Button btnRelease = FindViewById<Button>(Resource.Id.btnRelease);
                        piid = taskHistoryResp.Tempdata3.ToString();
                        btnRelease.Click += delegate
                        {
                            // When the task has a note, it is shown first. Only the dialog's OK
                            // action sends the proceed request, and Cancel sends nothing.
                            if (taskHistoryResp.taskNote != null)
                            {
                                DialogUtil.ActionDialog(this, Constants.TASK_NOTES, taskHistoryResp.taskNote, Constants.OK, () =>
                                {
                                    MNetworkRequest<OBTaskProceed_Resp>(new ServiceHeader()
                                    {
                                        serviceDest = Constants._SVC_OB_INQUIRY_GROUP_PROCEED_EVENT,
                                        qname = Constants.DefaultQname,
                                        userId = CorporateInfo.userID,
                                        userName = CorporateInfo.userName,
                                        piid = this.piid
                                    }, 6, false);
                                }, Constants.CANCEL);
                            }
                            else
                            {
                                MNetworkRequest<OBTaskProceed_Resp>(new ServiceHeader()
                                {
                                    serviceDest = Constants._SVC_OB_INQUIRY_GROUP_PROCEED_EVENT,
                                    qname = Constants.DefaultQname,
                                    userId = CorporateInfo.userID,
                                    userName = CorporateInfo.userName,
                                    piid = this.piid
                                }, 6, false);
                            }
                        };
                    }
                }
            }
		}

        /// <summary>
        /// This routes each server reply by the identifier given with its request: 0 is release, 1
        /// is the refreshed group task list, 4 is task detail, 5 is task history, 6 is proceed,
        /// and 7 is history. 2 and 3 are ignored.
        /// </summary>
        public override void RequestSuccess<T>(T message, ServiceHeader headerInfo, int identifier)
        {
            // The base class sees every reply first, then the switch acts on the identifier that
            // was given with the request.
            base.RequestSuccess<T>(message, headerInfo, identifier);
            switch (identifier)
            {
                case 0: 
                    OBBaseModel task = message;
                    Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(this);
                    alert.SetTitle("Task Update");
                    // The message depends only on the success flag in the reply header.
                    alert.SetMessage(task.obHeader.success.Value ? "Task released successfully" : "Task release fail. Reason :");
                    // Pressing OK asks for the group task list with empty category, sub-category
                    // and reference filters. The reply arrives as case 1, which opens the list
                    // screen.
                    alert.SetPositiveButton("OK", (object senderAlert, DialogClickEventArgs e) =>
                    {
                        MNetworkRequest<OBGroupTask_Resp>(new ServiceHeader()
                        {
                            serviceDest = Constants._SVC_OB_INQUIRY_GROUP_TASK,
                            qname = Constants.DefaultQname,
                            userId = CorporateInfo.userID,
                            userName = CorporateInfo.userName,
                            corporateInfo = CorporateInfo.jsonCorporateInfo,
                            categoryCode = "",
                            subCategoryCode = "",
                            refId = "",
                            pageStartIndex = 0,
                            startIndex = 0,
                            maxPerPage = 0
                        }, 1, false);
                    });
                    // The dialog is posted to the UI thread, whatever thread is delivering this
                    // callback.
                    RunOnUiThread(() => alert.Show());
                    break;
                case 1:
                    // The list screen gets the reply's ToString text under Message. It also gets
                    // the same groupTaskList value this screen received, under Type.
                    var intent  = new Intent(this, Type.GetTypeFromHandle(GroupTaskListHandle.GetTypeHandle()));
                    OBGroupTask_Resp taskCreationResp = (OBGroupTask_Resp)(object)message;
                    intent.PutExtra("Message", taskCreationResp.ToString());
                    intent.PutExtra("Type", groupTaskList);
                    StartActivity(intent);
                    break;
                case 4: //to task detail activity
                    var taskDetailIntent = new Intent(this, Type.GetTypeFromHandle(TaskDetailActivityHandle.GetTypeHandleOfTaskDetailActivity()));
                    ((OBTaskDetail_Resp)(object)message).Tempdata1 = headerInfo.taskAppId;
                    taskDetailIntent.PutExtra(Constants.JsonResp, ((OBTaskDetail_Resp)(object)message).ToString());
                    taskDetailIntent.PutExtra(Constants.Title, "TASK_HISTORY_APP_DETAIL");
                    StartActivity(taskDetailIntent);
                    break;
                case 5: //to task history activity
                    var taskHistoryIntent = new Intent(this, Type.GetTypeFromHandle(TaskHistoryHandle.GetTypeHandleOfTaskHistory()));
                    ((OBTaskDetail_Resp)(object)message).Tempdata1 = headerInfo.piid;
                    taskHistoryIntent.PutExtra(Const.BUNDLE_KEY_DATA, ((OBTaskDetail_Resp)(object)message).ToString());
                    StartActivity(taskHistoryIntent);
                    break;
                case 6:
                    var taskNoteIntent = new Intent(this, Type.GetTypeFromHandle(MyTaskProcessHandle.GetMyTaskProcessHandle()));
                    OBTaskProceed_Resp taskNoteResp = (OBTaskProceed_Resp)(object)message;
                    // When the reply names no app, an error dialog is shown. Its OK runs
                    // OnBackPressed, which closes this screen, and no process screen is opened.
                    if (taskNoteResp.obTaskAppDetail.appName == null)
                    {
                        DialogUtil.ActionDialog(this, null, Constants.ERROR_NO_APP, Constants.OK, () =>
                        {
                            OnBackPressed();
                        });
                    }
                    else
                    {
                        // The process screen gets the proceed reply, the piid stored by the
                        // release branch and the task's Tempdata2 as taskAppId.
                        taskNoteIntent.PutExtra("taskNoteResp", taskNoteResp.ToString());
                        taskNoteIntent.PutExtra("piid", this.piid);
                        taskNoteIntent.PutExtra("taskAppId", taskHistoryResp.Tempdata2);
                        StartActivity(taskNoteIntent);
                    }
                    break;
                case 7:
                    // This cast depends on the history page being the last fragment in the
                    // adapter.
                    TaskDetailFrag1 historyFrag = (TaskDetailFrag1)adapter.GetItem(adapter.Count - 1);
                    var taskDetailList = new List<TaskDetailItem>();
					// Each history entry becomes one row with fixed column titles, and the
					// placeholder row from OnCreate is replaced.
					foreach(OBTaskDetailData c in ((OBTaskDetail_Resp)(object)message).obTaskHistoryList)
						taskDetailList.Add(
							new TaskDetailItem(){Title1 = Constants.ACTION,Title2 = "ProcessedBy",Title3 = "SubmittedTo",Title4 = "DateTime",Title5 = "Remark",Data1 = c.action,Data2 = c.processedBy,Data3 = c.submittedTo,Data4 = c.updtDtTime,Data5 = c.remark}
						);

                    // The whole list is handed over at once, so rows from an earlier fetch are not
                    // kept.
                    historyFrag.UpdateFragment(taskDetailList);
                    break;
                // Replies with these identifiers get no handling beyond the base class call.
                case 2:
                case 3:
                    break;

            }
        }

        public override void OnBackPressed()
        {
            Intent intent = new Intent();
            // The caller always gets Ok with viewTaskUpdate, whichever path led here, and reloads its list.
            intent.PutExtra("viewTaskUpdate", string.Empty);
            // This result reaches the activity that opened this screen when Finish closes it.
            SetResult(Result.Ok, intent);
            System.GC.Collect();
            Finish();
        }
    }
}
