/*
 * Shows a paged list of bill payments whose first page arrives as JSON in the launching intent,
 * with a drawer panel that filters by biller and by paid or unpaid status, and a tap-through to a
 * detail screen. OnCreate deserializes that page, populateInitialList wires the list, its footer
 * loader, scroll paging and item taps, and SetUpFilterLayout then builds the spinners and the
 * submit action. Every server call goes through MNetworkRequest with an identifier, and
 * RequestSuccess switches on it: EPG_BPS1 for a filtered first page, EPG_BPS3 for the next page,
 * EPG_BPS2_DTl for one bill's detail. The fields pymntList, startIndex, moreRecords and
 * readyToLoad carry paging state between the scroll handler and those responses.
 */
using System;

using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.OS;
using System.Collections.Generic;
using Newtonsoft.Json;
using Android.Graphics;
using Corp_RabbitMQ;
using Android.Support.Design.Widget;

namespace MELROZO
{
    [Activity(Label = "", Theme = "@style/MyMaterialTheme")]
    public class BillPresentmentActivity : BaseActivity
    {
        /// <summary>
        /// Rows shown by the list, kept in server order; the adapter is built over this list and
        /// later pages are appended to it.
        /// </summary>
        List<OBEPGPaymentList> pymntList = new List<OBEPGPaymentList>();
        BillPresentmentAdapter billPAdapter;
        Spinner billerListDD, billStatusListDD;
        List<string> biller_values = new List<string>();
        List<string> billstatus_values = new List<string>();
        OBBillPaymentEPG_Resp paymentListGetByDate;
        TextView errorTxt;
        int startIndexFirst = 0;
        /// <summary>
        /// Guards the scroll handler against a second page request while one is in flight; cleared
        /// before a request, set again on an EPG_BPS3 success or on failure.
        /// </summary>
        bool readyToLoad = true;
        /// <summary>
        /// Offset of the next page to ask for, advanced by 30 each time a full page of 30 rows
        /// arrives.
        /// </summary>
        int startIndex = 0;
        /// <summary>
        /// False once a page came back short, empty or without a list, which stops scroll paging
        /// until a later full page sets it again.
        /// </summary>
        bool moreRecords = true;
        LoaderIndicatorView loader;
        /// <summary>
        /// Sent as billerId and billStatus on every list request; they start as the placeholder and
        /// "all" strings and change only through the filter spinners.
        /// </summary>
        string selectedBillerID, selectedBillerStatus;
        public BillPresentmentActivity(){
        }
        /// <summary>
        /// Raises the create event.
        /// </summary>
        /// <param name="savedInstanceState">Saved instance state.</param>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            LinearLayout mDrawer = (LinearLayout)FindViewById(Resource.Id.left_drawer);
            View inflator = LayoutInflater.Inflate(Resource.Layout.filter_popup, mDrawer, true);

            FindViewById<TextView>(Resource.Id.headerTitle).Text = GetString(Resource.String.BillPresentment);
            FindViewById<TextView>(Resource.Id.corporatemenu).Visibility = ViewStates.Invisible;

            Window.SetSoftInputMode(SoftInput.StateHidden);

            NavigationView invTransDrawerView = (NavigationView)FindViewById(Resource.Id.navigation);
            invTransDrawerView.Menu.FindItem(Resource.Id.nav_billpresentment).SetChecked(true);

            // The caller passes the first page as the "list" extra; it must be deserialized before
            // populateInitialList and SetUpFilterLayout, which both read paymentListGetByDate.
            var item = Intent.GetStringExtra("list");
            paymentListGetByDate = JsonConvert.DeserializeObject<OBBillPaymentEPG_Resp>(item);

            populateInitialList();
            SetUpFilterLayout();
        }

        private void SetUpFilterLayout()
        {
            RelativeLayout btnFilter = FindViewById<RelativeLayout>(Resource.Id.filterBtnFL);
            // A local captured by both the filter button and the submit handler, so submitting
            // also leaves the toggle in its collapsed state.
            bool isDetailsExpanded = false;
            ImageView toggleIcon = FindViewById<ImageView>(Resource.Id.filterBtn);
            LinearLayout detailsPanel = FindViewById<LinearLayout>(Resource.Id.mFilterLay);
            detailsPanel.Visibility = ViewStates.Invisible;
            toggleIcon.SetImageResource(Resource.Drawable.ARW_RT);


            btnFilter.Click += (sender, args) =>
            {
                if (isDetailsExpanded.Equals(true))
                {
                    detailsPanel.Visibility = ViewStates.Invisible;
                    toggleIcon.SetImageResource(Resource.Drawable.ARW_RT);
                    isDetailsExpanded = false;
                }
                else if (isDetailsExpanded.Equals(false))
                {
                    detailsPanel.Visibility = ViewStates.Visible;
                    toggleIcon.SetImageResource(Resource.Drawable.ARW_DN);
                    isDetailsExpanded = true;
                }
            };


            billerListDD = FindViewById<Spinner>(Resource.Id.spinnerBillerName);
            billStatusListDD = FindViewById<Spinner>(Resource.Id.spinnerBillerStatus);


            Button btnSubmit = FindViewById<Button>(Resource.Id.mSubmitButton);

            List<String> billerList = new List<string>();
            List<String> payeeCodes = new List<string>();

            // Index 0 of both lists is a placeholder, so billerList and payeeCodes stay parallel:
            // with payees A (code x) and B (code y), choosing position 2 shows B and selects y.
            payeeCodes.Add(GetString(Resource.String.selectBiller));
            billerList.Add(GetString(Resource.String.SelectBillerName));
            if (paymentListGetByDate.obPayeeList != null)
                foreach (Corp_RabbitMQ.OBPayee biller in paymentListGetByDate.obPayeeList)
                {
                    billerList.Add(biller.name);
                    payeeCodes.Add(biller.code);
                }
            var billerListadapter = new ArrayAdapter(this, Android.Resource.Layout.SimpleSpinnerItem, billerList);
            billerListDD.Adapter = billerListadapter;

            billerListDD.ItemSelected += (sender, spinner) =>
            {
                if (spinner.Position != 0)
                {
                    selectedBillerID = payeeCodes[spinner.Position];
                }
                else
                {
                    selectedBillerID = GetString(Resource.String.selectBiller);
                }
            };

            //set biller status

            List<string> statusValues = new List<string>();
            statusValues.Add(GetString(Resource.String.SelectBillerStatus));
            statusValues.Add(GetString(Resource.String.paid));
            statusValues.Add(GetString(Resource.String.unpaid));
            var billerstatusadapter = new ArrayAdapter(this, Android.Resource.Layout.SimpleSpinnerItem, statusValues);
            billStatusListDD.Adapter = billerstatusadapter;

            billStatusListDD.ItemSelected += (sender, spinner) =>
            {
                if (spinner.Position != 0)
                {
                    // The lower-cased label is what goes to the service, so position 1 sends the
                    // paid string in lower case; position 0 falls back to the "all" string.
                    selectedBillerStatus = statusValues[spinner.Position].ToLower();
                }
                else
                {
                    selectedBillerStatus = GetString(Resource.String.all);
                }
            };

            // Starts a fresh filtered search: paging restarts at offset 0, the panel collapses,
            // the adapter is cleared, and a first page of up to 30 rows is requested under
            // EPG_BPS1.
            btnSubmit.Click += (sender, arg) =>
            {
                startIndex = 0;
                detailsPanel.Visibility = ViewStates.Invisible;
                toggleIcon.SetImageResource(Resource.Drawable.ARW_RT);
                isDetailsExpanded = false;

                if (billPAdapter != null)
                {
                    billPAdapter.clearAll();
                }

                Corp_RabbitMQ.ServiceHeader headerInfo = new Corp_RabbitMQ.ServiceHeader
                {
                    serviceDest = GetString(Resource.String.epg_bps_ep),
                    qname = GetString(Resource.String.queue_name_api),
                    userId = CorporateInfo.userID,
                    userName = CorporateInfo.userName,
                    corporateInfo = CorporateInfo.jsonCorporateInfo,
                    billerId = selectedBillerID,
                    billStatus = selectedBillerStatus,
                    pageStartIndex = 0,
                    startIndex = 0,
                    maxPerPage = 30

                };
                this.MNetworkRequest<OBBillPaymentEPG_Resp>(headerInfo, Resource.String.EPG_BPS1, false);
            };
        }
        /// <summary>
        /// Resets readyToLoad so the next scroll to the footer can retry, and hides the footer
        /// loader on the UI thread before the base handling.
        /// </summary>
        protected override void RequestOnFailure(Exception e)
        {
            readyToLoad = true;
            RunOnUiThread(() =>
            {
                loader.Visibility = ViewStates.Invisible;
            });
            base.RequestOnFailure(e);
        }
        public override void RequestSuccess<T>(T message, ServiceHeader headerInfo, int identifier)
        {
            base.RequestSuccess<T>(message, headerInfo, identifier);

            switch (identifier)
            {
                case Resource.String.EPG_BPS1:

                    // The cast goes through object because T is generic; the identifier sent with
                    // the request decides the concrete response type.
                    OBBillPaymentEPG_Resp response = (OBBillPaymentEPG_Resp)(object)message;
                    // Only a filtered first page replaces the stored response; EPG_BPS3 pages
                    // below are appended without changing it.
                    paymentListGetByDate = response;
                    // The rows go into the list the adapter reads, so they are added on the UI
                    // thread, ahead of the adapter update queued below.
                    RunOnUiThread(() => populatepymntList(response, false));
                    RunOnUiThread(this.UpdateMethodReplace<T>);
                    RunOnUiThread(this.HideLoader<T>);
                    break;
                // A scroll page: rows are appended and the adapter only told to redraw, since the
                // list it reads has grown in place.
                case Resource.String.EPG_BPS3:
                    OBBillPaymentEPG_Resp response1 = (OBBillPaymentEPG_Resp)(object)message;
                    RunOnUiThread(() => populatepymntList(response1, false));
                    RunOnUiThread(this.RefreshList<T>);

                    RunOnUiThread(this.HideLoader<T>);
                    // Set on the UI thread after the rows and the next startIndex, so a scroll
                    // never pages from the old ones.
                    RunOnUiThread(() => readyToLoad = true);
                    break;
                // The detail response is passed on as a string under the same "list" key this
                // screen reads from its own intent.
                case Resource.String.EPG_BPS2_DTl:
                    Intent myIntent = new Intent(this, typeof(BillPresentmentDetailsActivity));
                    OBBillPaymentEPGDetail_Resp billpymntDetail = (OBBillPaymentEPGDetail_Resp)(object)message;
                    var dataToPass = myIntent.PutExtra("list", billpymntDetail.ToString());

                    this.StartActivity(myIntent);
                    break;

            }
        }
        /// <summary>
        /// Appends one page to pymntList and updates paging state; when LoadNextPage is true the
        /// list is first replaced by a new empty one, but every call here passes false, so rows
        /// accumulate.
        /// </summary>
        private void populatepymntList(OBBillPaymentEPG_Resp paymentListGetByDate, bool LoadNextPage = true)
        {
            if (LoadNextPage == true)
            {
                pymntList = new List<OBEPGPaymentList>();
            }

            if (paymentListGetByDate.obEPGBillPaymentList != null)
            {
                pymntList.AddRange(paymentListGetByDate.obEPGBillPaymentList);
                // Any page under 30 rows ends paging: with 30 rows already shown, a second page of
                // 12 rows sets moreRecords false, while a full page of 30 moves startIndex from 30
                // to 60.
                if (paymentListGetByDate.obEPGBillPaymentList.Count == 0 || paymentListGetByDate.obEPGBillPaymentList.Count < 30)
                {
                    // The empty-state text appears only when no rows at all have been collected,
                    // not just when this page is empty.
                    if (pymntList.Count == 0)
                    {
                        RunOnUiThread(() =>
                        {
                            errorTxt.Visibility = ViewStates.Visible;
                        });
                    }
                    else
                    {
                        RunOnUiThread(() =>
                        {
                            errorTxt.Visibility = ViewStates.Invisible;
                        });
                    }

                    moreRecords = false;
                    RunOnUiThread(() =>
                    {
                        loader.Visibility = ViewStates.Invisible;
                    });
                }
                else
                {
                    startIndex = startIndex + 30;
                    moreRecords = true;
                }
            }
            else
            {
                // A response with no list stops paging but leaves the empty-state text as it was.
                moreRecords = false;
            }
        }


        /// <summary>
        /// Sets the default filters, adds a footer row holding the loader, and hooks paging and
        /// item taps before filling the adapter from the first page.
        /// </summary>
        void populateInitialList()
        {
            selectedBillerID = GetString(Resource.String.selectBiller);
            selectedBillerStatus = GetString(Resource.String.all);

            var billListView = FindViewById<ListView>(Resource.Id.list_item);
            errorTxt = FindViewById<TextView>(Resource.Id.creDebtErrorTxt);
            errorTxt.Visibility = ViewStates.Invisible;

            // The footer is an extra list row, so list positions and Count include it from here
            // on.
            LinearLayout footerlayout = new LinearLayout(this);
            footerlayout.SetGravity(GravityFlags.Center);
            loader = new LoaderIndicatorView(this);
            loader.SetBackgroundColor(Color.WhiteSmoke);
            footerlayout.SetBackgroundColor(Color.WhiteSmoke);

            footerlayout.AddView(loader);

            loader.BringToFront();

            billListView.AddFooterView(footerlayout);
            loader.Visibility = ViewStates.Invisible;
            billListView.Scroll += (sender, e) =>
            {
                // Count includes the footer, so paging starts once at least 29 rows are shown;
                // with 30 rows Count is 31 and position 30 is the footer.
                if (billListView.Count > 29)
                {
                    int lastInScreen = billListView.LastVisiblePosition;
                    int preLastPosition = billListView.Count - 1;

                    // Fires when the last list row, which is the footer, is on screen, no request
                    // is pending, and the last page was full.
                    if (lastInScreen == preLastPosition && readyToLoad == true && moreRecords == true)
                    {
                        loader.Visibility = ViewStates.Visible;
                        Corp_RabbitMQ.ServiceHeader headerInfo = new Corp_RabbitMQ.ServiceHeader
                        {
                            serviceDest = GetString(Resource.String.epg_bps_ep),
                            qname = GetString(Resource.String.queue_name_api),
                            userId = CorporateInfo.userID,
                            userName = CorporateInfo.userName,
                            corporateInfo = CorporateInfo.jsonCorporateInfo,
                            billerId = selectedBillerID,
                            billStatus = selectedBillerStatus,
                            pageStartIndex = 30,
                            startIndex = startIndex,
                            maxPerPage = 10000

                        };

                        // Cleared before the request is sent, so the repeated scroll events raised
                        // while the footer stays visible do not send the same page again.
                        readyToLoad = false;
                        this.MNetworkRequest<OBBillPaymentEPG_Resp>(headerInfo, Resource.String.EPG_BPS3, false);
                    }
                }
            };

            if (pymntList.Count == 0)
            {
                populatepymntList(paymentListGetByDate, false);
            }
            billPAdapter = new BillPresentmentAdapter(this, pymntList);
            billListView.Adapter = billPAdapter;

            // Requests the detail of the tapped bill; the reply arrives in RequestSuccess under
            // EPG_BPS2_DTl and opens the detail screen.
            billListView.ItemClick += (sender, e) =>
            {
                // A tap on the footer row has a position equal to pymntList.Count and has no bill
                // behind it, so it is ignored.
                if (e.Position >= pymntList.Count)
                    return;

                startIndexFirst = e.Position;

                Corp_RabbitMQ.ServiceHeader headerInfo = new Corp_RabbitMQ.ServiceHeader
                {
                    serviceDest = GetString(Resource.String.EPGBillPaymentDetailsEP),
                    qname = GetString(Resource.String.queue_name_api),
                    corporateInfo = CorporateInfo.jsonCorporateInfo,
                    userId = CorporateInfo.userID,
                    userName = CorporateInfo.userName,
                    billId = pymntList[e.Position].billId
                };

                this.MNetworkRequest<OBBillPaymentEPGDetail_Resp>(headerInfo, Resource.String.EPG_BPS2_DTl, false);
            };
        }

        /// <summary>
        /// Runs on the UI thread after a filtered first page, handing the adapter the current
        /// contents of pymntList.
        /// </summary>
        void UpdateMethodReplace<T>() where T : OBBaseModel
        {
            billPAdapter.OverrideData(pymntList);
        }
        /// <summary>
        /// Queued after the row updates so the loader stays visible until the new rows are in
        /// place.
        /// </summary>
        void HideLoader<T>() where T : OBBaseModel
        {
            loader.Visibility = ViewStates.Invisible;
        }
        /// <summary>
        /// Used for scroll pages, where rows were appended to the list the adapter already reads.
        /// </summary>
        void RefreshList<T>() where T : OBBaseModel
        {
            billPAdapter.NotifyDataSetChanged();
        }
    }

}
