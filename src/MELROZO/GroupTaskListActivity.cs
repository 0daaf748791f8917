/*
 * Shows a paged list of group tasks, seeded from a JSON response passed in the starting intent,
 * with a collapsible filter panel for category, sub-category and reference. Every server call goes
 * through MNetworkRequest with a ServiceHeader and a ServiceResponseCode identifier, and
 * RequestSuccess switches on that identifier: Query replaces the list, SearchMore appends the next
 * page, SubCategory fills the second spinner and View opens the task detail screen.
 * proccessNotifcation turns each response into TaskListDto rows and sets datastartindex and
 * hasMorePages. The scroll handler reads those two together with readyToLoad to decide when to ask
 * for more. OnCreate must set comingFrom and GroupTaskResp before setupAllInitialisation and
 * SearchAction run, since both read them.
 */
namespace MELROZO
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Android.App;
    using Android.Content;
    using Android.Content.PM;
    using Android.Graphics;
    using Android.Runtime;
    using Android.Support.Design.Widget;
    using Android.Util;
    using Android.Views;
    using Android.Widget;
    using Android.OS;
    using Corp_RabbitMQ;
    using Newtonsoft.Json;
  
    // This is an android activity  
    [Activity(Label = "", Theme = "@style/MyMaterialTheme")]



    public class GroupTaskListActivity : BaseActivity
    {
        ListView ListTask;
        /// <summary>
        /// Loader shown inside the list footer while a further page is being fetched; showLoading
        /// and hideLoading only toggle its visibility.
        /// </summary>
        LoaderIndicatorView pbrFooter;
        /// <summary>
        /// Empty-state text, made visible by proccessNotifcation when a short or empty page leaves
        /// arrNotifi with no rows at all.
        /// </summary>
        TextView filterTV;
        /// <summary>
        /// Cleared when a page request is sent or any request fails, and set true again only when a
        /// SearchMore response arrives, so the scroll handler sends one page request at a time.
        /// </summary>
        bool readyToLoad = true;
        /// <summary>
        /// Index into arrNotifi of the tapped row, read back when the View response arrives to copy
        /// its piid and subCategoryName.
        /// </summary>
        int selectedListPosition;
        /// <summary>
        /// startIndex for the next page request; reset to 0 before each new search and advanced by
        /// proccessNotifcation after each full page.
        /// </summary>
        int datastartindex;
        /// <summary>
        /// Category and sub-category codes sent as filters; an empty string means no filter.
        /// </summary>
        string category;
        string subCategory;
        /// <summary>
        /// Sent as refId by page requests in place of the reference box text.
        /// </summary>
        string desc;
        /// <summary>
        /// Value of the intent's Type extra; picks the header title and whether searches and pages
        /// go to OBWORKFLOW or CORPORATETASKSERVICE.
        /// </summary>
        string comingFrom;

        /// <summary>
        /// the list of notifications
        /// </summary>
        List<TaskListDto> arrNotifi = new List<TaskListDto>();

        /// <summary>
        /// Query responses hand the adapter a new list through OverrideData, while SearchMore
        /// appends to arrNotifi and only notifies the adapter.
        /// </summary>
        TaskListAdapter myadapter;

        Spinner Categoryspinner;
        Spinner SubCategoryspinner;
        /// <summary>
        /// Parallel lists: the sub-category spinner shows arrSubCategoryName, and the same position
        /// in arrSubCategoryCode gives the code to send.
        /// </summary>
        List<string> arrSubCategoryName = new List<string>();
        List<string> arrSubCategoryCode = new List<string>();
        EditText reffrenceET;
        /// <summary>
        /// Holds the intent's response, later replaced by each Query or SubCategory response;
        /// SearchAction reads its category list once at start-up.
        /// </summary>
        OBGroupTask_Resp GroupTaskResp;
        LinearLayout programmingLayout;
        /// <summary>
        /// True only after a page that held at least NumberOfNotifToLoad entries, meaning the
        /// server may have more.
        /// </summary>
        bool hasMorePages = false;

        /// <summary>
        /// The only screen started for a result here is the task detail one, so the request code is
        /// not checked; an Ok result carrying a viewTaskUpdate extra reloads the list from the
        /// first page with the current filters.
        /// </summary>
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            if (resultCode == Result.Ok)
            {
                if (data.HasExtra("viewTaskUpdate")) {
                    // Reset before searching so proccessNotifcation counts pages from zero again;
                    // SearchWithValues itself always asks for startIndex 0.
                    this.datastartindex = 0;
                    this.SearchWithValues();
                }

            }
        }

        /// <summary>
        /// Requests the first page with the current category, sub-category and the reference box
        /// text; the Query branch of RequestSuccess replaces arrNotifi with the result. reffrenceET
        /// must already be bound, which SearchAction does during OnCreate.
        /// </summary>
        private void SearchWithValues() {

            ServiceHeader serviceHeader = new ServiceHeader
            {
                serviceDest = this.comingFrom == "OBWORKFLOW" ? "OBWORKFLOW" : "CORPORATETASKSERVICE",
                qname = "obgroupTaskService",
                userId = CorporateInfo.userID,
                userName = CorporateInfo.userName,
                corporateInfo = CorporateInfo.jsonCorporateInfo,
                categoryCode = this.category,
                subCategoryCode = this.subCategory,
                refId = reffrenceET.Text,
                pageStartIndex = 0,
                startIndex = 0,
                maxPerPage = GlobelData.NumberOfNotifToLoad
            };
            this.MNetworkRequest<OBGroupTask_Resp>(serviceHeader, (int)ServiceResponseCode.Query, silentMode: false);
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Inflates this screen's layout into the existing contentLL container, so the
            // FindViewById calls below reach views from both.
            View childView = this.LayoutInflater.Inflate(Resource.Layout.activity_group_task_list, this.FindViewById<LinearLayout>(Resource.Id.contentLL), true);
            TextView headerText = this.FindViewById<TextView>(Resource.Id.title);
            // Type chooses the header text here and, later, the service destination for searches
            // and paging.
            this.comingFrom = this.Intent.GetStringExtra("Type");
            if (this.comingFrom == "SOURCE_A")
            {
                headerText.Text = "TITLE_A";
            }
            else if (this.comingFrom == "OBWORKFLOW")
            {
                headerText.Text = "TITLE_B";
            }
            else
            {
                headerText.Text = "TITLE_C";
            }

            this.FindViewById<TextView>(Resource.Id.subtitle).Visibility = ViewStates.Gone;
            this.Window.SetSoftInputMode(SoftInput.StateAlwaysHidden);
            // Marks the group task entry as the current one in the navigation drawer menu.
            this.FindViewById<NavigationView>(Resource.Id.nav_view).Menu.FindItem(Resource.Id.nav_group_task).SetChecked(true);
            programmingLayout = this.FindViewById<LinearLayout>(Resource.Id.programmingLL);

            // The intent carries the first response as JSON; it seeds both the task list and the
            // category spinner, so it is parsed before setupAllInitialisation and SearchAction
            // run.
            string bundleData = this.Intent.GetStringExtra("Message");
            Log.Info("", bundleData);
            this.GroupTaskResp = JsonConvert.DeserializeObject<OBGroupTask_Resp>(bundleData);
            this.SubCategoryspinner = this.FindViewById<Spinner>(Resource.Id.subcategoryspinner);

            // Order matters: setupAllInitialisation shows the seeded rows, then SearchAction binds
            // the filter views, including reffrenceET, which SearchWithValues reads.
            this.setupAllInitialisation();
            this.SearchAction();
        }

        /// <summary>
        /// Adds the loader footer, fills the list from the intent response, and wires row taps and
        /// scroll-driven paging.
        /// </summary>
        private void setupAllInitialisation()
        {
            this.category = "";
            this.subCategory = "";
            this.desc = "";

            ListView listView = this.FindViewById<ListView>(Resource.Id.lvNotifications);

            LinearLayout _footer = new LinearLayout(this);
            _footer.SetGravity(GravityFlags.Center);

            pbrFooter = new LoaderIndicatorView(this);
            pbrFooter.SetBackgroundColor(Color.WhiteSmoke);
            _footer.SetBackgroundColor(Color.WhiteSmoke);
            filterTV = this.FindViewById<TextView>(Resource.Id.filter_textview);
            filterTV.Visibility = ViewStates.Gone;
            _footer.AddView(pbrFooter);

            pbrFooter.BringToFront();
            // The footer takes the last list position, so listView.Count is one more than the
            // number of rows; the click and scroll handlers below depend on this.
            listView.AddFooterView(_footer);
            hideLoading();

            // Always true on first creation since arrNotifi starts empty; processing the seed
            // response also sets datastartindex and hasMorePages, so a full first page enables
            // paging at once.
            if (arrNotifi.Count == 0)
            {
                this.proccessNotifcation(this.GroupTaskResp);
            }

            myadapter = new TaskListAdapter(this, arrNotifi);

            listView.Adapter = myadapter;

            listView.ItemClick += (s, e) =>
            {
                // Positions at or past arrNotifi.Count belong to the footer and are ignored.
                if (e.Position < arrNotifi.Count)
                {
                    ServiceHeader serviceHeader = new ServiceHeader
                    {
                        serviceDest = "OBWORKFLOW",
                        qname = "obgroupTaskService",
                        userId = CorporateInfo.userID,
                        userName = CorporateInfo.userName,
                        corporateInfo = CorporateInfo.jsonCorporateInfo,
                        categoryCode = arrNotifi[e.Position].categoryCode,
                        refId = arrNotifi[e.Position].refId,
                        taskAppId = arrNotifi[e.Position].taskAppId,
                        subCategoryCode = arrNotifi[e.Position].subCategoryCode
                    };

                    // Stored for the View branch of RequestSuccess, which reads more fields of
                    // this row when the response arrives.
                    this.selectedListPosition = e.Position;
                    this.MNetworkRequest<OBGroupTaskCell_Resp>(serviceHeader, (int)ServiceResponseCode.View, false);
                }
            };

            listView.Scroll += (object sender, AbsListView.ScrollEventArgs e) =>
            {//when need to load mornetif
                // Count includes the footer, so more than one means at least one task row exists.
                if (listView.Count > 1)
                {
                    // lastPostion is the footer's position; seeing it as the last visible item
                    // means the user has scrolled to the bottom.
                    int lastInScreen = listView.LastVisiblePosition;
                    int lastPostion = listView.Count - 1;

                    // Both flags must be true before another page is requested. hasMorePages is
                    // set only when the last response filled a page, and readyToLoad is cleared
                    // just below, so repeated scroll events while one request is in flight do not
                    // send duplicates.
                    if (lastInScreen == lastPostion && this.readyToLoad == true && this.hasMorePages == true)
                    {
                        showLoading();
                        string serviceDest = "CORPORATETASKSERVICE";
                        // Paging goes to CORPORATETASKSERVICE unless the screen was opened from
                        // OBWORKFLOW, as the search does. The category query and the detail view always use OBWORKFLOW.
                        if (this.comingFrom == "OBWORKFLOW")
                        {
                            serviceDest = "OBWORKFLOW";
                        }

                        // Unlike SearchWithValues, refId here comes from desc rather than the
                        // reference box, and startIndex is the running datastartindex, for example
                        // 10 after one full page of 10.
                        ServiceHeader serviceHeader = new ServiceHeader
                        {
                            serviceDest = serviceDest,
                            qname = "obgroupTaskService",
                            userId = CorporateInfo.userID,
                            userName = CorporateInfo.userName,
                            corporateInfo = CorporateInfo.jsonCorporateInfo,
                            categoryCode = this.category,
                            subCategoryCode = this.subCategory,
                            refId = this.desc,
                            startIndex = this.datastartindex,
                            maxPerPage = GlobelData.NumberOfNotifToLoad
                        };

                        this.readyToLoad = false;
                        this.MNetworkRequest<OBGroupTask_Resp>(serviceHeader, (int)ServiceResponseCode.SearchMore, silentMode: false);
                    }
                }
            };
        }

        /// <summary>
        /// Opens the dashboard and closes this screen; the base back handling is not called.
        /// </summary>
        public override void OnBackPressed()
        {
            this.StartActivity(typeof(DashBoardActivityNew));
            this.Finish();
            GC.Collect();
        }

        //this is the search action to load from search button click
        private void SearchAction()
        {
            // panelOpen is a local captured by the click handlers below, so the header toggle and
            // the search button share it; the panel starts closed with the down arrow.
            var searchBook = this.FindViewById<RelativeLayout>(Resource.Id.filterLL);
            bool panelOpen = false;
            ImageView toggleArrow = this.FindViewById<ImageView>(Resource.Id.iv_filterUpDown);
            LinearLayout filterPanel = this.FindViewById<LinearLayout>(Resource.Id.searchLL);
            filterPanel.Visibility = ViewStates.Gone;
            toggleArrow.SetImageResource(Resource.Drawable.arrow_down_gray);

            searchBook.Click += (object sender, EventArgs e) =>
            {
                if (panelOpen.Equals(false))
                {
                    filterPanel.Visibility = ViewStates.Visible;
                    toggleArrow.SetImageResource(Resource.Drawable.arrow_up_gray);
                    panelOpen = true;
                }
                else if (panelOpen.Equals(true))
                {
                    filterPanel.Visibility = ViewStates.Gone;
                    toggleArrow.SetImageResource(Resource.Drawable.arrow_down_gray);
                    panelOpen = false;
                }
            };

            this.reffrenceET = this.FindViewById<EditText>(Resource.Id.searchrefno);
            this.Categoryspinner = this.FindViewById<Spinner>(Resource.Id.categoryspinner);
            this.SubCategoryspinner = this.FindViewById<Spinner>(Resource.Id.subcategoryspinner);
            this.reffrenceET.Text = "";
            Button searchBtn = this.FindViewById<Button>(Resource.Id.searchBtn);
            List<string> arrCatgr = new List<string>();
            List<string> categoryCodes = new List<string>();
            // Index 0 of both lists is the All Categories entry with an empty code, so spinner
            // positions match categoryCodes one to one: the category at index i of the response
            // sits at position i + 1.
            categoryCodes.Add("");
            arrCatgr.Add("All Categories");
            foreach (TaskCtgryParamMsgList item in this.GroupTaskResp.taskCtgryParamMsgList)
            {
                categoryCodes.Add(item.ctgryCode);
                arrCatgr.Add(item.ctgryName);
            }

            ArrayAdapter adaptCatagoryspinner = new ArrayAdapter(this, Android.Resource.Layout.SimpleSpinnerDropDownItem, arrCatgr);

            this.Categoryspinner.Adapter = adaptCatagoryspinner;
            this.Categoryspinner.ItemSelected += (sender, e) =>
            {
                // Choosing a real category clears the old sub-categories and asks the server for
                // new ones; the SubCategory branch of RequestSuccess fills the lists and rebinds
                // the spinner.
                if (this.Categoryspinner.SelectedItemPosition != 0)
                {
                    this.arrSubCategoryName.Clear();
                    this.arrSubCategoryCode.Clear();

                    category = categoryCodes[this.Categoryspinner.SelectedItemPosition];

                    // The old sub-category is dropped until the new list arrives.
                    subCategory = "";

                    ServiceHeader serviceHeader = new ServiceHeader
                    {
                        serviceDest = "OBWORKFLOW",
                        qname = "obgroupTaskService",
                        userId = CorporateInfo.userID,
                        userName = CorporateInfo.userName,
                        corporateInfo = CorporateInfo.jsonCorporateInfo,
                        categoryCode = categoryCodes[this.Categoryspinner.SelectedItemPosition],
                        refId = "",
                        pageStartIndex = 0,
                        startIndex = 0,
                        maxPerPage = 10
                    };
                    // Sub-category lookups go to OBWORKFLOW whatever screen this one was opened
                    // from.
                    this.MNetworkRequest<OBGroupTask_Resp>(serviceHeader, (int)ServiceResponseCode.SubCategory, false);
                }
                else
                {
                    category = "";
                    subCategory = "";
                    // Back to no category: with hasMorePages false, the scroll handler sends no
                    // page request until a later full page sets it again.
                    hasMorePages = false;
                    this.datastartindex = 0;

                    this.arrSubCategoryName.Clear();
                    this.arrSubCategoryCode.Clear();
                    // The one entry has an empty code, so a search then sends no sub-category
                    // filter.
                    this.arrSubCategoryName.Add("All Categories");
                    this.arrSubCategoryCode.Add("");

                    ArrayAdapter adaptSubCategoryspinner = new ArrayAdapter(this, Android.Resource.Layout.SimpleSpinnerDropDownItem, this.arrSubCategoryName);
                    SubCategoryspinner.Adapter = adaptSubCategoryspinner;
                }
            };

            this.SubCategoryspinner.ItemSelected += (sender, e) =>
            {
                // Position 0 counts as no filter here; the search button reads the code from the
                // lists again anyway.
                if (this.SubCategoryspinner.SelectedItemPosition != 0)
                {
                    subCategory = arrSubCategoryCode[this.SubCategoryspinner.SelectedItemPosition];
                }
                else
                {
                    subCategory = "";
                }
            };

            searchBtn.Click += (sender, e) =>
            {
                this.datastartindex = 0;

                // With no category chosen, the sub-category is ignored. Otherwise it is taken from
                // the spinner's current position, or is empty while the category has no
                // sub-categories or they have not arrived yet.
                if (this.category.Equals(""))
                {
                    this.subCategory = "";
                }
                else
                {
                    // With one sub-category the code list holds only that code at position 0, so
                    // it is sent; with several, position 0 is the empty All Sub Categories entry.
                    subCategory = this.arrSubCategoryCode.ElementAtOrDefault(this.SubCategoryspinner.SelectedItemPosition) ?? "";
                }
                filterPanel.Visibility = ViewStates.Gone;
                toggleArrow.SetImageResource(Resource.Drawable.arrow_down_gray);
                panelOpen = false;
                this.myadapter.clearAll();
                this.SearchWithValues();
            };


        }

        /// <summary>
        /// Hides the footer loader on the UI thread and clears readyToLoad; only a SearchMore
        /// success sets it back, so scrolling sends no further page requests after a failed one.
        /// </summary>
        protected override void RequestOnFailure(Exception e)
        {
            this.readyToLoad = false;
            this.RunOnUiThread(() =>
            {
                this.hideLoading();
            });
            base.RequestOnFailure(e);
        }

        /// <summary>
        /// Callers outside the UI thread wrap these toggles in RunOnUiThread.
        /// </summary>
        void showLoading()
        {
            this.pbrFooter.Visibility = ViewStates.Visible;
        }
        private void hideLoading()
        {
            this.pbrFooter.Visibility = ViewStates.Gone;
        }

        /// <summary>
        /// The base handler runs first, then the identifier given to MNetworkRequest picks how the
        /// message is cast and used; each cast goes through object because T is an unconstrained
        /// type parameter.
        /// </summary>
        public override void RequestSuccess<T>(T message, ServiceHeader headerInfo, int identifier)
        {
            base.RequestSuccess(message, headerInfo, identifier);
            switch (identifier)
            {
                case (int)ServiceResponseCode.View:
                    // View: fields from the request header and the tapped row go into the Tempdata
                    // slots, then the whole response is passed to GroupTaskInfoActivity as text
                    // through ToString.
                    OBGroupTaskCell_Resp OBGroupTaskCell_Resp = (OBGroupTaskCell_Resp)(object)message;
                    OBGroupTaskCell_Resp.Tempdata1 = headerInfo.categoryCode;
                    OBGroupTaskCell_Resp.Tempdata2 = headerInfo.taskAppId;
                    OBGroupTaskCell_Resp.Tempdata3 = this.arrNotifi[this.selectedListPosition].piid;
                    OBGroupTaskCell_Resp.Tempdata4 = headerInfo.subCategoryCode;
                    OBGroupTaskCell_Resp.Tempdata5 = this.arrNotifi[this.selectedListPosition].subCategoryName;

                    Intent intent = new Intent(this, typeof(GroupTaskInfoActivity));
                    intent.PutExtra("taskHistoryData", OBGroupTaskCell_Resp.ToString());
                    intent.PutExtra("groupTaskList", this.comingFrom);
                    // Started for a result, so OnActivityResult can reload the list when the
                    // detail screen reports an update.
                    this.StartActivityForResult(intent, (int)ServiceResponseCode.Query);

                    break;

                case (int)ServiceResponseCode.Query:
                    // Query: the response replaces both GroupTaskResp and the row list, and
                    // OverrideData hands the new list to the adapter.
                    this.GroupTaskResp = (OBGroupTask_Resp)(object)message;
                    this.proccessNotifcation(this.GroupTaskResp);

                    this.RunOnUiThread(() =>
                    {
                        this.myadapter.OverrideData(this.arrNotifi);
                    });

                    this.RunOnUiThread(() =>
                    {
                        this.hideLoading();
                    });

                    break;

                case (int)ServiceResponseCode.SubCategory:
                    OBGroupTask_Resp subCategoryResp = (OBGroupTask_Resp)(object)message;
                    // GroupTaskResp now holds the sub-category response; the category spinner
                    // SearchAction built earlier keeps its entries.
                    this.GroupTaskResp = subCategoryResp;

                    List<TaskSubCtgryParamMsgList> arrTaskSubCtgry = this.GroupTaskResp.taskSubCtgryParamMsgList;


                    // The All Sub Categories entry is added only for two or more sub-categories:
                    // one gives a one-entry spinner whose position 0 is that code, while three
                    // give four entries with the empty code at position 0.
                    if (arrTaskSubCtgry.Count > 1)
                    {
                        arrSubCategoryCode.Add("");
                        this.arrSubCategoryName.Add("All Sub Categories");
                    }
                    foreach (TaskSubCtgryParamMsgList item in arrTaskSubCtgry)
                    {
                        this.arrSubCategoryCode.Add(item.subCtgryCode);
                        this.arrSubCategoryName.Add(item.subCtgryName);
                    }

                    // The spinner is rebound on the UI thread.
                    this.RunOnUiThread(() =>
                    {
                        ArrayAdapter arrayAdapter2 = new ArrayAdapter(this, Android.Resource.Layout.SimpleSpinnerDropDownItem, this.arrSubCategoryName);
                        this.SubCategoryspinner.Adapter = arrayAdapter2;
                    });

                    break;

                case (int)ServiceResponseCode.SearchMore:
                    // SearchMore: rows are appended to the current list rather than replacing it,
                    // and readyToLoad is set true last, reopening paging once this page is
                    // processed.
                    this.proccessNotifcation((OBGroupTask_Resp)(object)message, false);

                    this.RunOnUiThread(() =>
                    {
                        this.myadapter.NotifyDataSetChanged();
                    });

                    this.RunOnUiThread(() =>
                    {
                        this.hideLoading();
                    });

                    this.readyToLoad = true;

                    break;

                default:
                    // Any other identifier sends an unfiltered CategorySearch request to
                    // CORPORATETASKSERVICE for the first 10 entries.
                    ServiceHeader serviceHeader = new ServiceHeader
                    {
                        serviceDest = "CORPORATETASKSERVICE",
                        qname = "obgroupTaskService",
                        userId = CorporateInfo.userID,
                        userName = CorporateInfo.userName,
                        corporateInfo = CorporateInfo.jsonCorporateInfo,
                        categoryCode = "",
                        subCategoryCode = "",
                        refId = "",
                        pageStartIndex = 0,
                        startIndex = 0,
                        maxPerPage = 10
                    };
                    this.MNetworkRequest<OBGroupTask_Resp>(serviceHeader, (int)ServiceResponseCode.CategorySearch, false);

                    break;
            }

        }

        /// <summary>
        /// Turns a response's workflow entries into TaskListDto rows, replacing arrNotifi unless
        /// resetList is false. It then uses the raw page size to decide whether more pages exist,
        /// and changes the empty-state text through RunOnUiThread.
        /// </summary>
        void proccessNotifcation(OBGroupTask_Resp message, bool resetList = true)
        {
            if (resetList)
            {
                // A new list object, not a cleared one; the Query branch passes it to the adapter
                // with OverrideData.
                arrNotifi = new List<TaskListDto>();
            }

            foreach (OBWorkFlowData item in message.obWorkFlowDetailList)
            {
                // Entries without catalog details are skipped but still count toward the page size
                // below: a page of 10 with 2 skipped adds 8 rows and still advances to the next
                // page.
                if (item.obTaskAppDetail.obWorkflowCatalogDetail != null)
                {
                    // AccNo repeats refId and transactiontype repeats categoryName; currency is
                    // always empty.
                    this.arrNotifi.Add(new TaskListDto
                    {
                        taskAppId = item.obTaskAppDetail.id,
                        categoryCode = item.obTaskAppDetail.obWorkflowCatalogDetail.categoryCode,
                        subCategoryCode = item.obTaskAppDetail.obWorkflowCatalogDetail.subCategoryCode,
                        categoryName = item.obTaskAppDetail.obWorkflowCatalogDetail.categoryName,
                        subCategoryName = item.obTaskAppDetail.obWorkflowCatalogDetail.subCategoryName,
                        refId = item.obTaskAppDetail.refId,
                        piid = item.obARpTaskDetail.piid,
                        AccNo = item.obTaskAppDetail.refId,
                        currency = "",
                        amount = item.obTaskAppDetail.remark3,
                        transactiontype = item.obTaskAppDetail.obWorkflowCatalogDetail.categoryName,
                        maker = item.obTaskAppDetail.createdBy,
                        date = item.obARpTaskDetail.updatetime,
                        assigned = item.obTaskAppDetail.remark5,
                        task = item.taskStatusDesc
                    });
                }
            }

            // A page shorter than NumberOfNotifToLoad is the last one: with a page size of 10, 7
            // entries end paging and leave datastartindex unchanged. The empty-state text appears
            // only when no rows are held at all, so an empty later page keeps earlier rows
            // visible.
            if (message.obWorkFlowDetailList.Count == 0 || message.obWorkFlowDetailList.Count < GlobelData.NumberOfNotifToLoad)
            {
                if (arrNotifi.Count == 0)
                {
                    this.RunOnUiThread(() =>
                    {
                        this.filterTV.Visibility = ViewStates.Visible;
                    });
                }
                else
                {
                    this.RunOnUiThread(() =>
                    {
                        this.filterTV.Visibility = ViewStates.Gone;
                    });
                }

                this.hasMorePages = false;
                return;
            }
            // The step matches maxPerPage in every page request, so the next page starts where
            // this one ended, for example 0, then 10, then 20.
            this.datastartindex += GlobelData.NumberOfNotifToLoad;
            this.hasMorePages = true;
        }
    }
}
