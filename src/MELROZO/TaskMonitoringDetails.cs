/*
 * Shows the details of one monitored task. The activity reads a task-detail JSON message and
 * several strings from the launching Intent. It builds one pager tab per tab entry in that
 * message, then adds a trailing history tab. Selecting the history tab sends a paged history
 * query, and the reroute button sends an alternate-user query. RequestSuccess takes each reply by
 * identifier and either opens MyTaskProcess or fills the history fragment. The other types are a
 * history-list fragment, its row object and a list adapter that binds each row to five text views.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;
using Corp_RabbitMQ;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace MELROZO
{
    [Activity(Label = "", Theme = "@style/MyMaterialTheme")]
    public class TaskMonitoringDetails : BaseActivity
    {

        private TabLayout allTabsLayout;
        private ViewPager viewPager;
        private MyViewPagerAdapter myViewPagerAdapter;
        public string selectedPiid;
        /// <summary>
        /// Copied from Intent extras and from mainResp in OnCreate, then reused by the button
        /// handlers and RequestSuccess when they build requests and launch MyTaskProcess.
        /// </summary>
        private string languageType, applicationNumber, accessCode ,release_userid,task_dsc,custNo;
        /// <summary>
        /// The deserialized task detail; it is serialized again and passed on whenever
        /// MyTaskProcess is started.
        /// </summary>
        private OBTaskDetail_Resp mainResp;
    
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The screen layout is inflated into the content container that BaseActivity supplies,
            // so the base OnCreate must run first.
            LinearLayout rl_content = FindViewById<LinearLayout>(Resource.Id.rl_content);

            View child = LayoutInflater.Inflate(Resource.Layout.TaskMonitoringTaskDetailsScreen, rl_content, true);

            TextView activityTitle = (TextView)FindViewById(Resource.Id.tv_activtyTitle);
            activityTitle.Text = GetString(Resource.String.back_to_task_monitorin);

            // locate at side bar
            IMenuItem taskMonitoring = FindViewById<Android.Support.Design.Widget.NavigationView>(Resource.Id.navView).Menu.FindItem(Resource.Id.menu_taskMonitoring);
            taskMonitoring.SetChecked(true);

            FindViewById<TextView>(Resource.Id.fragment_title_tv).Text = Intent.GetStringExtra("piid");
             string jsonMessage = Intent.GetStringExtra("Message"); 

            // Everything below reads from this object, so the "Message" extra must hold an
            // OBTaskDetail_Resp JSON string.
            mainResp = JsonConvert.DeserializeObject<OBTaskDetail_Resp>(jsonMessage);

            languageType = Intent.GetStringExtra("lType");

            applicationNumber = Intent.GetStringExtra("applicationNo");

            accessCode = Intent.GetStringExtra("accessCode");

            custNo = Intent.GetStringExtra("CUST_NO");

            release_userid = mainResp.obTaskLayoutDetail.obTaskMonitoringDetail.releaseUserid;

            task_dsc = mainResp.obTaskLayoutDetail.obTaskMonitoringDetail.taskDesc;

           
            allTabsLayout = FindViewById<TabLayout>(Resource.Id.tabs);
            viewPager = FindViewById<ViewPager>(Resource.Id.pager);

            // Placeholder history row with headings and empty values, so the history tab shows its
            // column titles before the query reply arrives.
            List<TaskDetailItem> historyData = new List<TaskDetailItem>();
            historyData.Add(new TaskDetailItem()
            {
                Title1 = GetString(Resource.String.common_action),
                Title2 = GetString(Resource.String.processed_by),
                Title3 = GetString(Resource.String.submitted_to),
                Title4 = GetString(Resource.String.common_updatedDateTime),
                Title5 = GetString(Resource.String.common_remark),
                Data1 =  "",
                Data2 =  "",
                Data3 =  "",
                Data4 =  "",
                Data5 =  "",
            });
            myViewPagerAdapter = new MyViewPagerAdapter(this.SupportFragmentManager);
            if (mainResp != null)
            {
                if (mainResp.obTaskLayoutDetail != null)
                {
                    List<ObTaskLayout.ObTabInfo> tabList = mainResp.obTaskLayoutDetail.tabList;
                    if (tabList != null)
                    {
                        // Each tab entry adds exactly one tab and one fragment, so tab and page
                        // indexes stay aligned. For example, two entries give pages 0 and 1, and
                        // history becomes page 2.
                        for (int i = 0; i < tabList.Count; i++)
                        {
                            ObTaskLayout.ObTabInfo tabInfo = tabList[i];
                            allTabsLayout.AddTab(allTabsLayout.NewTab().SetText(tabInfo.tabTitle));
                            // A tab with payment advices and no charges gets the payment-advice
                            // view; continue skips the generic fragment below.
                            if (tabInfo.paymentAdvices != null && tabInfo.charges==null)
                            {
                                myViewPagerAdapter.AddFragment(PaymentAdviceFragment.newInstance(tabInfo), tabInfo.tabTitle);
                                continue;
                            }

                           // When charges are present they take precedence over referenceList,
                           // even if payment advices also exist.
                           if (tabInfo.charges != null)
                            {
                                myViewPagerAdapter.AddFragment(LabelTextManager.CreateVerticalFragment(tabInfo.charges), tabInfo.tabTitle);
                            }
                            else
                            {
                                myViewPagerAdapter.AddFragment(LabelTextManager.CreateVerticalFragment(tabInfo.referenceList), tabInfo.tabTitle);

                            }
                        }
                    }
                }
            }
            // History is always added last, so index Count - 1 identifies it in the TabSelected
            // handler and in RequestSuccess case 1.
            allTabsLayout.AddTab(allTabsLayout.NewTab().SetText(GetString(Resource.String.history)));
            myViewPagerAdapter.AddFragment(new TaskDetailFrag1(historyData), GetString(Resource.String.history));
            System.Console.WriteLine("History1" + accessCode + "History 2" + custNo);

            viewPager.Adapter = myViewPagerAdapter;
            // The page-change listener moves the tab indicator on swipes, and the TabSelected
            // handler below moves the pager on taps, keeping the two in step both ways.
            viewPager.AddOnPageChangeListener(new TabLayout.TabLayoutOnPageChangeListener(allTabsLayout));
            allTabsLayout.SetupWithViewPager(viewPager);


            Button btn_action = FindViewById<Button>(Resource.Id.btn_action);

            Button btn_reroute = FindViewById<Button>(Resource.Id.btn_reroute);
            // The reroute button stays usable only when the task allows rerouting; otherwise it is
            // disabled and removed from layout.
            if (mainResp.obTaskLayoutDetail.obTaskMonitoringDetail.isReroute)
            {
                btn_reroute.Enabled = true;
            
            } else
            {
                btn_reroute.Enabled = false;
                btn_reroute.Visibility = ViewStates.Gone;
            }

            View footer = LayoutInflater.Inflate(Resource.Layout.ActionFooter, rl_content, false);

            allTabsLayout.TabSelected += (object sender, TabLayout.TabSelectedEventArgs e) =>
            {
                // Selecting a tab scrolls the pager to the same index with animation.
                viewPager.SetCurrentItem(allTabsLayout.SelectedTabPosition, true);

                // Every selection of the last (history) tab sends a new query. It asks for the
                // first page only: startIndex 0, at most 15 entries for this application number.
                if (allTabsLayout.SelectedTabPosition == myViewPagerAdapter.Count - 1)
                {
                    var messageHeader = new ServiceHeader
                    {
                        serviceDest = CorporateInfo.OB_TASK_VIEW_TASK_DETAILS_WITH_INDEX_REQ,
                        qname = CorporateInfo.CORP_QUEUE,
                        userId = CorporateInfo.userID,
                        userName = CorporateInfo.userName,
                        corporateInfo = CorporateInfo.jsonCorporateInfo,
                        taskAppId = applicationNumber,
                        startIndex = 0,
                        maxPerPage = 15
                    };


                    MNetworkRequest<OBTaskDetail_Resp>(messageHeader, CorporateInfo.IDENTIFIER_FOR_OB_TASK_HISTORY_QUERY, true);
                }
            };

            // Opens the processing screen with the full task detail, the language type and the
            // application number. PutExtra returns the same Intent, so the extra variables all
            // refer to it.
            btn_action.Click += (sender, e) =>
            {
                Intent intent = new Intent(this, typeof(MyTaskProcess));
                var intent1 = intent.PutExtra("Message", JsonConvert.SerializeObject(mainResp));
                var IsReroute = intent.PutExtra("lType", languageType);
                var typeOfUser = intent.PutExtra("taskAppId", applicationNumber);
                StartActivity(intent);
            };

            // Asks for alternate users for the task's account number; the reply arrives in
            // RequestSuccess and leads to MyTaskProcess.
            btn_reroute.Click += (sender, e) =>
            {
                var messageHeader = new ServiceHeader
                {
                    serviceDest = CorporateInfo.OB_TASK_ALT_USER_QUERY_REQUEST,
                    qname = CorporateInfo.CORP_QUEUE,
                    userId = CorporateInfo.userID,
                    userName = CorporateInfo.userName,
                    corporateInfo = CorporateInfo.jsonCorporateInfo,
                    accountNumber = mainResp.obTaskLayoutDetail.accountNumber,
                };

                MNetworkRequest<OBTaskRerouteUserList_Resp>(messageHeader, CorporateInfo.IDENTIFIER_FOR_OB_ALT_USER_QUERY_REQUEST, true);
            };
        }

        /// <summary>
        /// Called with each successful reply; the identifier decides which response type the
        /// generic message is cast to.
        /// </summary>
        public override void RequestSuccess<T>(T message, ServiceHeader headerInfo, int identifier)
        {
            base.RequestSuccess(message, headerInfo, identifier);

            switch (identifier)
            {
                case 0:
                    // Treats the reply as the reroute user list. It passes that list's ToString
                    // text as "data", together with the same extras the action button sends.
                    Intent intent = new Intent(this, typeof(MyTaskProcess));
                    Intent rerouteUsers = intent.PutExtra("data", ((OBTaskRerouteUserList_Resp)(object)message).ToString());
                    Intent jsonMessage = intent.PutExtra("Message", JsonConvert.SerializeObject(mainResp));
                    Intent language_Type = intent.PutExtra("lType", languageType);
                    Intent type_Of_Reroute = intent.PutExtra("taskAppId", applicationNumber);

                    StartActivity(intent);

                    break;

                case 1:

                    // Relies on the history fragment being the last page, as set up in OnCreate.
                    var frag = (TaskDetailFrag1)myViewPagerAdapter.GetItem(myViewPagerAdapter.Count - 1);
                    var historyResp = (OBTaskDetail_Resp)(object)message;
                    List<TaskDetailItem> historyData = new List<TaskDetailItem>();
                    // One row per history entry, with the same headings as the placeholder. The
                    // new list replaces the placeholder row in the fragment.
                    foreach(var OBTaskHistoryList in historyResp.obTaskHistoryList)
                    {
                        historyData.Add(new TaskDetailItem()
                        {
                            Title1 = GetString(Resource.String.common_action),
                            Title2 = GetString(Resource.String.processed_by),
                            Title3 = GetString(Resource.String.submitted_to),
                            Title4 = GetString(Resource.String.common_updatedDateTime),
                            Title5 = GetString(Resource.String.common_remark),
                            Data1 = OBTaskHistoryList.action,
                            Data2 = OBTaskHistoryList.processedBy,
                            Data3 = OBTaskHistoryList.submittedTo,
                            Data4 = OBTaskHistoryList.updtDtTime,
                            Data5 =OBTaskHistoryList.remark,

                        });
                    }
                    frag.UpdateFragment(historyData);
                    break;

            }
        }
    }


    /// <summary>
    /// Fragment that lists task history rows through TaskMonitorAdapter. setTaskMonitorTaskHistory
    /// must run before the view is created, because the adapter is built from mCustomObjectList at
    /// that point.
    /// </summary>
    public class TaskMonitorTaskHistory : Android.Support.V4.App.Fragment
    {
        Android.Views.View view;
        ListView mCustomListView;
        List<TaskMonitorDto> mCustomObjectList;

        public override void OnCreate(Bundle savedInstanceState)
        {
         
            base.OnCreate(savedInstanceState);
        }

        public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container,Bundle savedInstanceState)
        {
            // The base view is not used; the inflated layout below is what the fragment returns.
            View view = base.OnCreateView(inflater, container, savedInstanceState);

            this.view = inflater.Inflate(Resource.Layout.TaskMonitoringExpandReject, container, false);
            this.mCustomListView = this.view.FindViewById<ListView>(Resource.Id.customListview);
            // The adapter keeps this list reference. A list built later by
            // setTaskMonitorTaskHistory is a new object the adapter does not see.
            this.mCustomListView.Adapter = new TaskMonitorAdapter(this.Activity, mCustomObjectList);
            return this.view;
        }

        /// <summary>
        /// Posts a redraw to the UI thread, so it can be called from a network callback. The
        /// adapter redraws from the list it already holds, and the fragment must be attached for
        /// Activity to be available.
        /// </summary>
        public void UpdateFragment(List<TaskMonitorDto> item)
        {
            this.Activity.RunOnUiThread(() =>
            {
                ((TaskMonitorAdapter)this.mCustomListView.Adapter).NotifyDataSetChanged();
            });
        }

        /// <summary>
        /// Rebuilds the list from the reply's history entries. With null data it only logs, leaving
        /// an empty list so the adapter shows no rows.
        /// </summary>
        public void setTaskMonitorTaskHistory(OBTaskDetail_Resp data)
        {
            mCustomObjectList = new List<TaskMonitorDto>();
            System.Console.WriteLine("CONSOLE -> " + data); 
            if (data != null) {
                foreach (var i in data.obTaskHistoryList)
                {
                    
                    mCustomObjectList.Add(new TaskMonitorDto()
                    {
                        UpdateDate = i.updtDtTime,
                        remark = i.remark,
                        action = i.action,
                        processedby = i.processedBy,
                        taskname = i.taskName
                    });
                }
            } else {
                System.Console.WriteLine("CONSOLE -> DATA is NULL");
            }
        }
    }

    /// <summary>
    /// Plain holder for one history row, read by TaskMonitorAdapter.GetView.
    /// </summary>
    public class TaskMonitorDto: Java.Lang.Object
    {
        private string _updatedDate;
        private string _remark;
        private string _task;
        private string _action;
        private string _processBy;

        public string UpdateDate
        {
            get { return this._updatedDate; }
            set { this._updatedDate = value; }
        }

        public string remark
        {
            get { return this._remark; }
            set { this._remark = value; }
        }

        public string taskname
        {
            get { return this._task; }
            set { this._task = value; }
        }
        public string action
        {
            get { return this._action; }
            set { this._action = value; }
        }
        public string processedby
        {
            get { return this._processBy; }
            set { this._processBy = value; }
        }
    }

    [Activity(Label = "CustomAdapter")]
    public class TaskMonitorAdapter : BaseAdapter<TaskMonitorDto>
    {
        List<TaskMonitorDto> items;

        Activity context;
        public TaskMonitorAdapter(Activity context, List<TaskMonitorDto> items) : base()
        {
            this.context = context;
            this.items = items;
        }
        /// <summary>
        /// The row id is simply its position, so ids are not stable across list changes.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }
        public override TaskMonitorDto this[int position]
        {
            get { return items[position]; }
        }
        public override int Count
        {
            get { return items.Count; }
        }
        /// <summary>
        /// Reuses the recycled row view when the list passes one in, and inflates the row layout
        /// only when there is none. Every one of the five text views is overwritten, so a reused
        /// row shows no stale values.
        /// </summary>
        public override Android.Views.View GetView(int position, Android.Views.View convertView, ViewGroup parent)
        {
            TaskMonitorDto item = items[position];

            View view = convertView;
            if (view == null) // no view to re-use, create new
                view = context.LayoutInflater.Inflate(Resource.Layout.TaskMonitorTaskHistory, null);
            view.FindViewById<TextView>(Resource.Id.tv_uplDt).Text = item.UpdateDate;
            view.FindViewById<TextView>(Resource.Id.tv_uplRemk).Text = item.remark;
            view.FindViewById<TextView>(Resource.Id.tv_task).Text = item.taskname;
            view.FindViewById<TextView>(Resource.Id.tv_action).Text = item.action;
            view.FindViewById<TextView>(Resource.Id.tv_procBy).Text = item.processedby;
            return view;
        }
    }
}
