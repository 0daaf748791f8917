/*
 * Shows a list of monitoring tasks that starts from a JSON response passed in the launching
 * intent. The user can filter the list by category, subcategory and reference text, further pages
 * load as the list scrolls, and tapping a task opens a detail screen. Every network call goes
 * through MNetworkRequest, and its reply comes back to RequestSuccess. There the identifier
 * decides whether the reply fills the subcategory spinner, replaces the list, appends to it, or
 * (for any other identifier) starts TaskMonitoringDetails. The handlers share groupList, the
 * paging offset and flags, and the selected filter codes, which every list request sends again.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;

using Corp_RabbitMQ;
using System;
using System.Collections.Generic;
using System.Linq;

using Android.Graphics;
using Newtonsoft.Json;

namespace MELROZO
{
    /// <summary>
    /// Screen hosted inside BaseActivity's container; its network replies and failures arrive
    /// through the RequestSuccess and RequestOnFailure overrides.
    /// </summary>
    [Activity(Label = "", Theme = "@style/MyMaterialTheme")]
    public class TasksMonitoringActivity : BaseActivity
    {
        /// <summary>
        /// Rows behind the list view; a full load replaces this with a new list, a load-more
        /// appends to it.
        /// </summary>
        List<TaskMonitoringDto> groupList = new List<TaskMonitoringDto>();
        TaskMonitoringAdapter listAdapter;

        /// <summary>
        /// Fields of the most recently tapped row, kept until the task-detail reply arrives and
        /// then passed as extras to the detail screen.
        /// </summary>
        String PIID = "";
        String applicationNo = "";
        String category = "";
        String subCategory = "";

        Spinner categorySpinner;
        Spinner subcategorySpinner;

        /// <summary>
        /// Parallel lists for the subcategory spinner: the spinner position indexes both, and the
        /// code at a placeholder position is "".
        /// </summary>
        List<string> subcategoryNameList = new List<string>();
        List<String> subcategoryCodeList = new List<String>();

        /// <summary>
        /// Starts as the intent's response and is replaced by each subcategory or full task-list
        /// reply.
        /// </summary>
        OBGroupTask_Resp obgroupTask_Resp;
        TaskSubCtgryParamMsgList taskSubCtgryParamMsgList;

        TextView recordLabel;

        private int selectedTaskPosition;

        /// <summary>
        /// isLoadMore blocks a second scroll-triggered request while one is pending; isMoreRecords
        /// turns false once a page comes back short; curruntIndex is the startIndex sent with the
        /// next load-more.
        /// </summary>
        private bool isLoadMore = false;
        private bool isMoreRecords = true;
        private int curruntIndex = 0;

        LoaderIndicatorView progressTasks;
        /// <summary>
        /// Current filter values; "" means no filter, and every list request (search, load-more,
        /// reload after details) sends these.
        /// </summary>
        string selCtgryCode;
        string selSubCtgryCode;
        string selSubCtgryRef;

        public TasksMonitoringActivity()
        {

        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            LinearLayout mainContainer = FindViewById<LinearLayout>(Resource.Id.containerLayout);
            // The task layout is inflated into the container that BaseActivity provides, attached
            // immediately because the attach argument is true.
            View child = LayoutInflater.Inflate(Resource.Layout.task_monitoring_activity, mainContainer, true);
            FindViewById<TextView>(Resource.Id.toolbar_title).Text = TaskMonitoringConstants.NewTranslatedString("TASK_MONITORING_TITLE");
            FindViewById<TextView>(Resource.Id.version_code).Visibility = Android.Views.ViewStates.Gone;

            Window.SetSoftInputMode(SoftInput.StateHidden);
            IMenu item = FindViewById<NavigationView>(Resource.Id.left_navigation_view).Menu;
            item.FindItem(Resource.Id.nav_monitoring_task).SetChecked(true);

            String jsonResp = Intent.GetStringExtra("OBTaskListResponse");
            // Both the initial rows and the category choices come from this response, so it must
            // be set before Populate and PopulateFilter run.
            obgroupTask_Resp = JsonConvert.DeserializeObject<OBGroupTask_Resp>(jsonResp);

            subcategorySpinner = FindViewById<Spinner>(Resource.Id.taskSubCategorySpinner);

            // Populate runs before PopulateFilter because the filter handlers use listAdapter, which
            // Populate creates.
            Populate();
            PopulateFilter();
        }

        /// <summary>
        /// Wires the collapsible filter panel, the category and subcategory spinners and the search
        /// button; it relies on fields that Populate has already set.
        /// </summary>
        protected void PopulateFilter()
        {
            RelativeLayout divClosableMessageHeader = FindViewById<RelativeLayout>(Resource.Id.closableMessageHeader);
            // The next tap opens a closed panel.
            bool isFilterPanelClosed = true;
            ImageView toggleIcon = FindViewById<ImageView>(Resource.Id.closableMessageHeaderHideIcon);
            LinearLayout filterPanel = FindViewById<LinearLayout>(Resource.Id.closableMessageHeaderBody);
            filterPanel.Visibility = Android.Views.ViewStates.Gone;
            toggleIcon.SetImageResource(Resource.Drawable.ic_angle_down);

            // Each tap flips the panel between shown and hidden and swaps the arrow icon to match.
            divClosableMessageHeader.Click += delegate
            {
                if (isFilterPanelClosed.Equals(true))
                {
                    filterPanel.Visibility = Android.Views.ViewStates.Visible;
                    toggleIcon.SetImageResource(Resource.Drawable.ic_angle_up);
                    isFilterPanelClosed = false;
                }
                else if (isFilterPanelClosed.Equals(false))
                {
                    filterPanel.Visibility = Android.Views.ViewStates.Gone;
                    toggleIcon.SetImageResource(Resource.Drawable.ic_angle_down);
                    isFilterPanelClosed = true;
                }
            };

            EditText searchInput = FindViewById<EditText>(Resource.Id.filter_Text);
            categorySpinner = FindViewById<Spinner>(Resource.Id.taskCategorySpinner);
            subcategorySpinner = FindViewById<Spinner>(Resource.Id.taskSubCategorySpinner);
            searchInput.Text = "";

            Button button = FindViewById<Button>(Resource.Id.button1);

            // Parallel lists whose index 0 is the placeholder with code "", so a spinner position
            // maps straight into categoryCodes; for example, position 2 gives
            // taskCtgryParamMsgList[1].ctgryCode.
            List<String> list = new List<String>();
            List<String> categoryCodes = new List<String>();

            categoryCodes.Add("");
            list.Add(TaskMonitoringConstants.NewTranslatedString("SELECT"));

            foreach (var item in obgroupTask_Resp.taskCtgryParamMsgList)
            {
                categoryCodes.Add(item.ctgryCode);
                list.Add(item.ctgryName);
            }

            ArrayAdapter dataAdapter = new ArrayAdapter(this, Resource.Layout.transaction_category_spniner_item_view, list);
            categorySpinner.Adapter = dataAdapter;

            // A real category clears the subcategory lists and asks the server for that category's
            // subcategories; position 0 resets both filter codes instead.
            categorySpinner.ItemSelected += delegate
            {
                if (categorySpinner.SelectedItemPosition != 0)
                {
                    // Cleared before the request so the reply appends to empty lists; if the reply
                    // has no subcategories, the lists stay empty.
                    subcategoryNameList.Clear();
                    subcategoryCodeList.Clear();

                    selCtgryCode = categoryCodes[categorySpinner.SelectedItemPosition];
                    selSubCtgryCode = "";

                    ServiceHeader serviceHeader = new ServiceHeader
                    {
                        serviceDest = KEYS.SERVICE_TASK,
                        qname = KEYS.APP_QUEUE,
                        userId = CorporateInfo.userID,
                        userName = CorporateInfo.userName,
                        corporateInfo = CorporateInfo.jsonCorporateInfo,
                        categoryCode = categoryCodes[categorySpinner.SelectedItemPosition],
                        refId = "",
                        pageStartIndex = 0,
                        startIndex = 0,
                        maxPerPage = KEYS.RECORDS_PERPAGE
                    };
                    // The reply arrives in RequestSuccess under SERVICE_TASK_SUBCATEGORY, which
                    // fills the lists and rebuilds the spinner adapter.
                    MNetworkRequest<OBGroupTask_Resp>(serviceHeader, TaskMonitoringConstants.SERVICE_TASK_SUBCATEGORY, true);
                }
                else
                {
                    selCtgryCode = "";
                    selSubCtgryCode = "";

                    // Going back to "select" clears the filters; the offset stays with the rows
                    // listed (a search starts again from 0). The subcategory spinner then shows
                    // only its placeholder.
                    isMoreRecords = true;

                    subcategoryNameList.Clear();
                    subcategoryCodeList.Clear();

                    subcategoryNameList.Add(TaskMonitoringConstants.NewTranslatedString("SELECT"));
                    subcategoryCodeList.Add("");

                    ArrayAdapter subcategoryAdapter = new ArrayAdapter(this, Resource.Layout.transaction_category_spniner_item_view, subcategoryNameList);
                    subcategorySpinner.Adapter = subcategoryAdapter;
                }
            };

            // Keeps selSubCtgryCode in step with the spinner; position 0 is the placeholder and
            // clears the filter.
            subcategorySpinner.ItemSelected += delegate
            {
                if (subcategorySpinner.SelectedItemPosition != 0)
                {
                    selSubCtgryCode = subcategoryCodeList[subcategorySpinner.SelectedItemPosition];
                }
                else
                {
                    selSubCtgryCode = "";
                }
            };
            // Runs a new search from offset 0 with the current filters: it closes the panel,
            // empties the shown rows and requests the first page under SERVICE_TASK.
            button.Click += delegate
            {
                curruntIndex = 0;

                selSubCtgryRef = searchInput.Text;

                // The subcategory code is read again here, but only with a category chosen and
                // only when the position falls inside the code list, since that list can be empty
                // before or after a subcategory reply.
                if ((!selCtgryCode.Equals("")) && subcategorySpinner.SelectedItemPosition >= 0 && subcategorySpinner.SelectedItemPosition < subcategoryCodeList.Count)
                {
                    selSubCtgryCode = subcategoryCodeList[subcategorySpinner.SelectedItemPosition];
                }

                filterPanel.Visibility = Android.Views.ViewStates.Gone;
                toggleIcon.SetImageResource(Resource.Drawable.ic_angle_down);
                isFilterPanelClosed = true;
                // Rows are cleared at once, so the list is empty until the SERVICE_TASK reply
                // replaces groupList.
                listAdapter.clearAll();

                ServiceHeader serviceHeader = new ServiceHeader
                {
                    serviceDest = KEYS.SERVICE_TASK,
                    qname = KEYS.APP_QUEUE,
                    userId = CorporateInfo.userID,
                    userName = CorporateInfo.userName,
                    corporateInfo = CorporateInfo.jsonCorporateInfo,
                    categoryCode = selCtgryCode,
                    subCategoryCode = selSubCtgryCode,
                    refId = selSubCtgryRef,
                    pageStartIndex = 0,
                    startIndex = curruntIndex,
                    maxPerPage = KEYS.RECORDS_PERPAGE
                };
                MNetworkRequest<OBGroupTask_Resp>(serviceHeader, TaskMonitoringConstants.SERVICE_TASK, true);
            };
        }

        /// <summary>
        /// Clearing isLoadMore lets a later scroll try the page again; the footer loader is hidden
        /// before the base handling runs.
        /// </summary>
        protected override void RequestOnFailure(Exception e)
        {
            isLoadMore = false;
            this.RunOnUiThread(() => progressTasks.Visibility = Android.Views.ViewStates.Gone);
            base.RequestOnFailure(e);
        }

        /// <summary>
        /// Dispatches on the identifier that was passed to MNetworkRequest; the base handling
        /// always runs first.
        /// </summary>
        public override void RequestSuccess<TRequest>(TRequest message, ServiceHeader headerInfo, int identifier)
        {
            base.RequestSuccess(message, headerInfo, identifier);
            switch (identifier)
            {
                case (TaskMonitoringConstants.SERVICE_TASK_SUBCATEGORY):
                    OBGroupTask_Resp obsubgroupTaskResp = (OBGroupTask_Resp)(object)message;
                    obgroupTask_Resp = obsubgroupTaskResp;
                    List<TaskSubCtgryParamMsgList> taskSubCtgryParamMsgListList = obgroupTask_Resp.taskSubCtgryParamMsgList;
                    // The SELECT_SUB_CATEGORY placeholder is added only when entries exist, so it
                    // always sits at index 0 with code "".
                    if (taskSubCtgryParamMsgListList.Count > 0)
                    {
                        subcategoryCodeList.Add("");
                        subcategoryNameList.Add(TaskMonitoringConstants.NewTranslatedString("SELECT_SUB_CATEGORY"));
                    }
                    foreach (var item in taskSubCtgryParamMsgListList)
                    {
                        subcategoryCodeList.Add(item.subCtgryCode);
                        subcategoryNameList.Add(item.subCtgryName);
                    }
                    // The spinner gets a fresh adapter over the lists filled above; the change
                    // runs on the UI thread.
                    this.RunOnUiThread(() => LoadSubcategoryAdpter<TRequest>());
                    break;
                case (TaskMonitoringConstants.SERVICE_TASK):
                    OBGroupTask_Resp obgroupTaskResp = (OBGroupTask_Resp)(object)message;
                    this.obgroupTask_Resp = obgroupTaskResp;
                    // With the default overrideData of true, groupList becomes a new list, then
                    // OverrideData hands that list to the adapter; this also resets curruntIndex
                    // and isMoreRecords for the new results.
                    OverrideTaskListData(obgroupTaskResp);
                    this.RunOnUiThread(() => overrideAdpterData<TRequest>());
                    this.RunOnUiThread(() => progressTasks.Visibility = Android.Views.ViewStates.Gone);
                    break;
                case (TaskMonitoringConstants.SERVICE_LOAD_MORE_TASK):
                    // Passing false appends the page to the existing groupList, after which only
                    // NotifyDataSetChanged is called.
                    OverrideTaskListData((OBGroupTask_Resp)(object)message, false);
                    this.RunOnUiThread(() => refreshAdpter<TRequest>());
                    this.RunOnUiThread(() => progressTasks.Visibility = Android.Views.ViewStates.Gone);
                    // Cleared only after the page is merged, so the next scroll to the footer can
                    // request the following page.
                    isLoadMore = false;
                    break;
                // Reached by the item-click request (identifier SHOWLOADER) and any other
                // identifier; the reply's ToString text goes to the detail screen as Message.
                default:
                    Intent intent = new Intent(this, typeof(MELROZO.TaskMonitoringDetails));
                    Intent i = intent.PutExtra("piid", PIID);
                    Intent i1 = intent.PutExtra("applicationNo", applicationNo);
                    Intent i2 = intent.PutExtra("Message", message.ToString());
                    Intent i3 = intent.PutExtra("category", category);
                    Intent i4 = intent.PutExtra("subcategory", subCategory);
                    // The tapped list row's position, set in ItemClick.
                    Intent i5 = intent.PutExtra("categoryName", groupList[selectedTaskPosition].subcategoryName);
                    // The request code Resource.Id.toolbar_title is the value OnActivityResult
                    // checks for.
                    this.StartActivityForResult(intent, Resource.Id.toolbar_title);
                    break;
            }
        }

        /// <summary>
        /// When the detail screen returns with a result code equal to Resource.Id.nav_dashboard and
        /// rows are showing, reloads the first page with the current filters so the list reflects
        /// changes made there.
        /// </summary>
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Android.App.Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            if (requestCode == Resource.Id.toolbar_title)
            {
                if ((int)resultCode == Resource.Id.nav_dashboard && groupList != null)
                {
                    if (groupList.Count != 0)
                    {
                        curruntIndex = 0;
                        ServiceHeader serviceHeader = new ServiceHeader
                        {
                            serviceDest = KEYS.SERVICE_TASK,
                            qname = KEYS.APP_QUEUE,
                            userId = CorporateInfo.userID,
                            userName = CorporateInfo.userName,
                            corporateInfo = CorporateInfo.jsonCorporateInfo,
                            categoryCode = selCtgryCode,
                            subCategoryCode = selSubCtgryCode,
                            refId = selSubCtgryRef,
                            pageStartIndex = 0,
                            startIndex = 0,
                            maxPerPage = KEYS.RECORDS_PERPAGE
                        };
                        MNetworkRequest<OBGroupTask_Resp>(serviceHeader, TaskMonitoringConstants.SERVICE_TASK, false);
                    }
                }
            }
        }

        /// <summary>
        /// Builds rows from the reply, skipping null items and items with a null refId, then
        /// decides from the reply's size whether more pages exist.
        /// </summary>
        private void OverrideTaskListData(OBGroupTask_Resp obGroupTask_Resp, bool overrideData = true)
        {
            if (overrideData == true)
            {
                groupList = new List<TaskMonitoringDto>();
            }

            // Need to Override Data Here With Respect to Response Array
            foreach (var item in obGroupTask_Resp.obTaskAppDetailList)
            {
                if (item != null)
                {
                    if (item.refId != null)
                    {
                        groupList.Add(new TaskMonitoringDto
                        {
                            applicationno = item.id,
                            refid = item.refId,
                            category = item.category,
                            subcategory = item.subcategory,
                            categoryName = item.categoryName,
                            subcategoryName = item.subcategoryName,
                            dateassigned = item.createdDatetime,
                            task = item.assignUserName,
                            pid = item.pid,
                            piid = item.piid,
                            currency = item.currencyAmount
                        });
                    }
                }
            }

            // Paging uses the raw item count, not the rows added. With a page size of 20, a reply
            // of 20 items that includes 2 null refIds adds 18 rows but still counts as full and
            // moves curruntIndex up by 20. A reply of 7 items stops paging and leaves the offset
            // as it was.
            if (obGroupTask_Resp.obTaskAppDetailList.Count == 0 || obGroupTask_Resp.obTaskAppDetailList.Count < KEYS.RECORDS_PERPAGE)
            {
                // The record label shows only when no rows are left at all; it is hidden
                // otherwise.
                if (groupList.Count == 0)
                {
                    this.RunOnUiThread(() => recordLabel.Visibility = Android.Views.ViewStates.Visible);
                }
                else
                {
                    this.RunOnUiThread(() => recordLabel.Visibility = Android.Views.ViewStates.Gone);
                }

                isMoreRecords = false;
                this.RunOnUiThread(() => progressTasks.Visibility = Android.Views.ViewStates.Gone);
            }
            else
            {
                curruntIndex += KEYS.RECORDS_PERPAGE;
                isMoreRecords = true;
            }

        }

        /// <summary>
        /// Back always goes to the dashboard and finishes this screen rather than returning to
        /// whatever came before.
        /// </summary>
        public override void OnBackPressed()
        {
            this.StartActivity(typeof(DashBoardActivityNew));
            this.Finish();
            System.GC.Collect();
            return;
        }

        /// <summary>
        /// Sets up the list view, its footer loader, paging on scroll and item taps, and shows the
        /// rows from the intent's response.
        /// </summary>
        private void Populate()
        {
            // Setting Values
            selCtgryCode = "";
            selSubCtgryCode = "";
            selSubCtgryRef = "";

            // Setting Instance 
            ListView taskListView = FindViewById<ListView>(Resource.Id.task_list_view);
            // recordLabel and progressTasks are set here before OverrideTaskListData runs below,
            // because that method changes their visibility.
            recordLabel = FindViewById<TextView>(Resource.Id.recordLabel);
            recordLabel.Visibility = Android.Views.ViewStates.Gone;

            // The loader sits in a centered footer, so it is the list's last position and only
            // shows when it is made visible.
            LinearLayout linearLayout = new LinearLayout(this);
            linearLayout.SetGravity(GravityFlags.Center);

            progressTasks = new LoaderIndicatorView(this);
            progressTasks.SetBackgroundColor(Color.WhiteSmoke);
            linearLayout.SetBackgroundColor(Color.WhiteSmoke);
            linearLayout.AddView(progressTasks);
            progressTasks.BringToFront();

            taskListView.AddFooterView(linearLayout);

            progressTasks.Visibility = Android.Views.ViewStates.Gone;

            // Loads the next page when the footer becomes the last visible item. Count includes
            // the footer, so with 21 rows the footer is index 21 and seeing it triggers the
            // request. Lists of 10 items or fewer never page.
            taskListView.Scroll += delegate
            {
                if (taskListView.Count > 10)
                {
                    var currentCount = taskListView.LastVisiblePosition;
                    var totalCount = taskListView.Count - 1;

                    if (currentCount == totalCount && isLoadMore == false && isMoreRecords == true)
                    {
                        progressTasks.Visibility = Android.Views.ViewStates.Visible;
                        ServiceHeader serviceHeader = new ServiceHeader
                        {
                            serviceDest = KEYS.SERVICE_TASK,
                            qname = KEYS.APP_QUEUE,
                            userId = CorporateInfo.userID,
                            userName = CorporateInfo.userName,
                            corporateInfo = CorporateInfo.jsonCorporateInfo,
                            categoryCode = selCtgryCode,
                            subCategoryCode = selSubCtgryCode,
                            refId = selSubCtgryRef,
                            pageStartIndex = 0,
                            startIndex = curruntIndex,
                            maxPerPage = KEYS.RECORDS_PERPAGE
                        };
                        // Set before the request so the many scroll events that follow don't send
                        // duplicate requests.
                        isLoadMore = true;
                        MNetworkRequest<OBGroupTask_Resp>(serviceHeader, TaskMonitoringConstants.SERVICE_LOAD_MORE_TASK, false);
                    }
                }

            };

            // Now We have to Override If All GroupList if empty
            if (groupList.Count == 0)
            {
                // groupList is empty when the activity is created, so the intent's response fills
                // it here; a full first page also moves curruntIndex forward.
                OverrideTaskListData(obgroupTask_Resp);
            }

            // The adapter must exist before PopulateFilter, whose search button calls
            // listAdapter.clearAll.
            listAdapter = new TaskMonitoringAdapter(this, groupList);
            taskListView.Adapter = listAdapter;

            taskListView.ItemClick += delegate (object sender, AdapterView.ItemClickEventArgs e) {
                // Taps on the footer loader (position equal to groupList.Count) fall outside the
                // rows and are ignored.
                if (e.Position >= groupList.Count)
                {
                    return;
                }

                this.selectedTaskPosition = e.Position;

                this.PIID = groupList[e.Position].piid;
                this.applicationNo = groupList[e.Position].applicationno;
                this.category = groupList[e.Position].category;
                this.subCategory = groupList[e.Position].subcategory;

                ServiceHeader serviceHeader = new ServiceHeader
                {
                    serviceDest = KEYS.SERVICE_TASK_ACTION_START,
                    qname = KEYS.APP_QUEUE,
                    userId = CorporateInfo.userID,
                    userName = CorporateInfo.userName,
                    taskAppId = this.applicationNo,
                    fromAccountNo = ""
                };
                // This identifier matches no case in RequestSuccess, so its reply takes the
                // default branch and opens the detail screen.
                MNetworkRequest<OBTaskDetail_Resp>(serviceHeader, Resource.String.SHOWLOADER, true);
            };
        }

        /// <summary>
        /// Rebuilds the subcategory spinner over the current name list; it is called only through
        /// RunOnUiThread.
        /// </summary>
        private void LoadSubcategoryAdpter<TRequest>() where TRequest : OBBaseModel
        {
            ArrayAdapter dataAdapter = new ArrayAdapter(this, Resource.Layout.transaction_category_spniner_item_view, subcategoryNameList);
            subcategorySpinner.Adapter = dataAdapter;
        }
        /// <summary>
        /// Gives the adapter the groupList that OverrideTaskListData has just rebuilt.
        /// </summary>
        private void overrideAdpterData<TRequest>() where TRequest : OBBaseModel
        {
            listAdapter.OverrideData(groupList);
        }

        /// <summary>
        /// Used after a load-more, when rows were appended to groupList in place.
        /// </summary>
        private void refreshAdpter<TRequest>() where TRequest : OBBaseModel
        {
            this.listAdapter.NotifyDataSetChanged();
        }
    }
}
