/*
 * Shows a pageable list of automatic bill payments with a collapsible search panel, and opens
 * detail or history screens for a tapped payee. OnCreate reads the first OBAutoPayment_Resp from
 * the intent extra "obAutoPayment_Resp", builds the list adapter from it, then fills the filter
 * spinners and date fields from the same response. A search builds OBAutoPaymentSearchData, keeps
 * its payload in protectedPayload and sends an UPDATE request. Scrolling to the end sends further
 * UPDATE requests with that payload at a higher start index. RequestSuccess then either replaces
 * or appends rows, with firstLoad, hasNext, taskComplete and defaultPaging coordinating the paging
 * between the scroll handler, the search button and the response.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Corp_RabbitMQ;
using Android.Graphics;
using Newtonsoft.Json;
using Android.Util;
using Android.Graphics.Drawables;
using Android;
using MELROZO;
using Android.Content.PM;
using Android.Content.Res;
using Android.Support.Design.Widget;
using System.Globalization;

namespace MELROZO
{
    [Activity(Label = "", Theme = "@style/MyMaterialTheme")]
    public class AutoBillPaymentStepOne : BaseActivity
    {

        #region Properties

        string statusCode;

        /// <summary>
        /// Holds the most recent list response, replaced on every UPDATE success, so getStatusCode
        /// and getTxnTypeCode read option lists from the latest response rather than only the first
        /// one.
        /// </summary>
        OBAutoPayment_Resp obAutoPayment_Resp;
        /// <summary>
        /// Rebuilt from scratch on every search click, so no criterion from an earlier search
        /// carries over.
        /// </summary>
        OBAutoPaymentSearchData obAutoPaymentSearchData;

        ListView auto_bill_pay_list;

        /// <summary>The last search's criteria; paging the first list, before any search, sends none.</summary>
        object protectedPayload = "";
        /// <summary>
        /// One footer view reused for every page load; its progress bar is built only once, and the
        /// same view is added to and removed from the list.
        /// </summary>
        LinearLayout footerView;

        /// <summary>
        /// False while a page request is in flight: the scroll handler clears it before calling
        /// loadMoreData, and the UPDATE response sets it back, which stops repeated scroll events
        /// from sending duplicate requests.
        /// </summary>
        protected bool taskComplete = true;

        FutureRecurBillPayAdapter mListAdapter;

        /// <summary>
        /// Page size sent as maxPerPage; a response with fewer rows than this marks the last page.
        /// </summary>
        int maxPerPage = 12;
        /// <summary>
        /// Start index of the next page request: zeroed by a search and advanced by maxPerPage in
        /// loadMoreData, giving 0, 12, 24 and so on.
        /// </summary>
        int defaultPaging = 0;
        /// <summary>
        /// Set by a search so the next UPDATE response clears the adapter before adding rows; page
        /// loads leave it false, so their rows accumulate.
        /// </summary>
        bool firstLoad = false;

        /// <summary>
        /// Cleared when a page comes back short, which stops the scroll handler from requesting
        /// more.
        /// </summary>
        bool hasNext = true;

        Spinner spinnerTxnStatus;

        TextView HeaderText;

        /// <summary>
        /// Upper bound handed to a date field, recomputed as 90 days after whichever date was just
        /// picked.
        /// </summary>
        DateTime maxDate = DateTime.Now.AddDays(90);

        #endregion

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // AdjustPan keeps the layout size unchanged when the keyboard opens and pans the
            // window instead.
            Window.SetSoftInputMode(SoftInput.AdjustPan);

            LinearLayout objLayout = FindViewById<LinearLayout>(Resource.Id.ContentFrame);
            // Attached to ContentFrame (attachToRoot is true), so its views join the activity's
            // tree, where the FindViewById calls below can reach them.
            View v = LayoutInflater.Inflate(Resource.Layout.LoadingInline, objLayout, true);
            FindViewById<NavigationView>(Resource.Id.nvView).Menu.FindItem(Resource.Id.nav_account).SetChecked(true);

            FindViewById<TextView>(Resource.Id.info_message).Text = GetString(Resource.String.auto_payment_info);

            HeaderText = FindViewById<TextView>(Resource.Id.headerText);
            HeaderText.Text = "";

            string jsonHeader = this.Intent.GetStringExtra("obAutoPayment_Resp");
            // Must run before updateAdapter and initListener, because both read lists from
            // obAutoPayment_Resp.
            obAutoPayment_Resp = JsonConvert.DeserializeObject<OBAutoPayment_Resp>(jsonHeader);

            auto_bill_pay_list = FindViewById<ListView>(Resource.Id.futureListView);
            // Starts empty; EnableFooterView fills it with a progress bar the first time a page
            // load begins.
            footerView = new LinearLayout(this);

            updateAdapter(objLayout);
            initListener();

        }


        /// <summary>
        /// Wires the collapsible criteria panel, fills the filter spinners and date fields, and
        /// sets up the search button that sends the first page of a filtered list.
        /// </summary>
        private void initListener()
        {
            RelativeLayout detailLayout = FindViewById<RelativeLayout>(Resource.Id.criteriaTab);
            ImageView arrowImage = FindViewById<ImageView>(Resource.Id.filterImage);
            LinearLayout bodyCriteria = FindViewById<LinearLayout>(Resource.Id.BodyCriteria);
            // Shared by the panel toggle and the search handler: true means the panel is hidden.
            // The search handler resets it so the next tap opens the panel again.
            bool status = true;

            // Invisible rather than Gone, so the hidden panel still keeps its space in the layout.
            bodyCriteria.Visibility = ViewStates.Invisible;
            arrowImage.SetImageResource(Resource.Drawable.down_arrow_transparent);
            detailLayout.Click += (sender, e) =>
            {
                if (status.Equals(true))
                {
                    bodyCriteria.Visibility = ViewStates.Visible;
                    arrowImage.SetImageResource(Resource.Drawable.up_arrow_transparent);
                    status = false;
                }
                else
                {
                    if (status.Equals(false))
                    {
                        bodyCriteria.Visibility = ViewStates.Invisible;
                        arrowImage.SetImageResource(Resource.Drawable.down_arrow_transparent);
                        status = true;
                    }
                }

            };

            Spinner fromSpinner = FindViewById<Spinner>(Resource.Id.fromSpinner);
            Spinner subsidySpinner = FindViewById<Spinner>(Resource.Id.fromSubsidiarySpinner);
            Spinner billTypeSpinner = FindViewById<Spinner>(Resource.Id.billTypeSpinner);

            DateHolder fromDateHolder = new DateHolder(this, Resource.Id.fromDate, Resource.Id.fromDate_label, "");
            DateHolder toDateHolder = new DateHolder(this, Resource.Id.toDate, Resource.Id.toDate_label, "");

            spinnerTxnStatus = FindViewById<Spinner>(Resource.Id.transactionStatusSpinner);

            initFromAccountList(fromSpinner, subsidySpinner);

            initTxTypeList(billTypeSpinner);

            initFromToDate(fromDateHolder, toDateHolder);

            initStatusList(spinnerTxnStatus);

            Button searchButton = FindViewById<Button>(Resource.Id.btn_search);
            searchButton.Click += (sender, e) =>
            {
                // A new search always restarts paging at index 0.
                defaultPaging = 0;

                obAutoPaymentSearchData = new OBAutoPaymentSearchData();

                // Position 0 of the subsidiary spinner means no account filter, sent as an empty
                // string.
                if (subsidySpinner.SelectedItemPosition != 0)
                    obAutoPaymentSearchData.fromAccountNo = getUnformattedAccount(fromSpinner, subsidySpinner);
                else
                    obAutoPaymentSearchData.fromAccountNo = string.Empty;

                // Position 0 here is the payment_hub string that initTxTypeList puts first;
                // choosing it sends an empty type filter.
                if (billTypeSpinner.SelectedItemPosition != 0)
                    obAutoPaymentSearchData.billPymntTranxType = getTxnTypeCode(billTypeSpinner);
                else
                    obAutoPaymentSearchData.billPymntTranxType = string.Empty;

                if (spinnerTxnStatus.SelectedItemPosition != 0)
                    obAutoPaymentSearchData.payStatus = getStatusCode(spinnerTxnStatus);
                else
                    obAutoPaymentSearchData.payStatus = string.Empty;

                // Only when both dates are set is the span checked; a single date is sent without
                // any range check.
                if (!fromDateHolder.DateText.Text.Equals("") && !toDateHolder.DateText.Text.Equals(""))
                {
                    // The fields hold d/M/yyyy text, and convertDate turns it into yyyy/MM/dd
                    // before ParseServerDate reads it; .Value is read on both results without a
                    // null check.
                    DateTime? fromDate = DateUtil.ParseServerDate(convertDate(fromDateHolder.DateText.Text), DateUtil.SERVER_DATE_FORMAT);
                    DateTime? toDate = DateUtil.ParseServerDate(convertDate(toDateHolder.DateText.Text), DateUtil.SERVER_DATE_FORMAT);

                    // Counts calendar months and ignores the day: month 1 to month 4 of one year
                    // gives 3 and passes even when it covers nearly four months of days, while
                    // month 11 to month 3 of the next year gives 12 + 3 - 11 = 4 and is refused.
                    // Math.Abs also catches reversed dates.
                    if (Math.Abs((toDate.Value.Year - fromDate.Value.Year) * 12 + toDate.Value.Month - fromDate.Value.Month) > 3)
                    {
                        DialogUtil.ActionDialog(this, null, GetString(Resource.String.search_2009), GetString(Resource.String.dialog_btn_ok), null, null, null, false);
                        // Returns before firstLoad and protectedPayload change, so paging by
                        // scroll still uses the earlier criteria.
                        return;
                    }

                    obAutoPaymentSearchData.fromDate = fromDateHolder.GetSelectedServerFormatDate();
                    obAutoPaymentSearchData.toDate = toDateHolder.GetSelectedServerFormatDate();
                }
                else
                {
                    if (!fromDateHolder.DateText.Text.Equals(""))
                        obAutoPaymentSearchData.fromDate = fromDateHolder.GetSelectedServerFormatDate();
                    else
                        obAutoPaymentSearchData.fromDate = string.Empty;

                    if (!toDateHolder.DateText.Text.Equals(""))
                        obAutoPaymentSearchData.toDate = toDateHolder.GetSelectedServerFormatDate();
                    else
                        obAutoPaymentSearchData.toDate = string.Empty;

                }

                // The reply to this request replaces the list instead of extending it, and paging
                // is enabled again.
                firstLoad = true;
                hasNext = true;

                // Collapses the panel and keeps the toggle state in step with it.
                status = true;
                bodyCriteria.Visibility = ViewStates.Invisible;
                arrowImage.SetImageResource(Resource.Drawable.down_arrow_transparent);

                // Stored so loadMoreData sends the same criteria for the following pages.
                protectedPayload = PayloadUtil.Payload(obAutoPaymentSearchData);
                ServiceHeader headers = new ServiceHeader()
                {
                    serviceDest = IdConstants.RMQ__OB_AUTO_PAYMENT,
                    qname = IdConstants.RMQ__BILL_PAYMENT,
                    userName = CorporateInfo.userName,
                    userId = CorporateInfo.userID,
                    corporateInfo = CorporateInfo.jsonCorporateInfo,
                    startIndex = defaultPaging,
                    maxPerPage = maxPerPage,
                    payload = (string)protectedPayload
                };

                // The UPDATE identifier sends the reply to the UPDATE case of RequestSuccess.
                this.MNetworkRequest<OBAutoPayment_Resp>(headers, (int)ActivityStatus.UPDATE, true);
            };
        }

        /// <summary>
        /// Reformats a date as the date field shows it (d/M/yyyy) into the server's yyyy/MM/dd,
        /// with the invariant culture, so the result doesn't depend on the device locale.
        /// </summary>
        protected string convertDate(string theDate)
        {
            string date = theDate;
            string[] formats = new string[1];
            formats[0] = "d/M/yyyy";

            DateTime result;
            // When parsing fails, result is DateTime.MinValue, so the method returns 0001/01/01
            // and gives no error.
            bool valid = System.DateTime.TryParseExact(date, formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out result);

            return result.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
        }

        protected void initFromAccountList(Spinner from_account, Spinner from_subsidiary)
        {
            // With a null account list, the two account spinners are left unfilled.
            if (obAutoPayment_Resp.debitingAccountList != null)
            {
                SpinnerUtils.initFromAccSearchSelection(this, from_subsidiary, from_account, obAutoPayment_Resp.debitingAccountList);
            }
        }

        /// <summary>
        /// Finds the account number whose group and index match the two spinner positions. For
        /// example, subsidiary position 2 with account position 0 gives
        /// debitingAccountList[1].bankAccountDetails[0]. Returns an empty string when nothing
        /// matches.
        /// </summary>
        protected string getUnformattedAccount(Spinner from_account, Spinner from_subsidiary)
        {
            for (int g = 0; g < obAutoPayment_Resp.debitingAccountList.Count; g++)
            {
                for (int i = 0; i < obAutoPayment_Resp.debitingAccountList[g].bankAccountDetails.Count; i++)
                {
                    // The subsidiary spinner's position 0 is the "-" entry that
                    // initFromAccSearchSelection puts first, so group g sits at position g + 1.
                    if (g + 1 == from_subsidiary.SelectedItemPosition && i == from_account.SelectedItemPosition)
                    {
                        return obAutoPayment_Resp.debitingAccountList[g].bankAccountDetails[i].accountNumber;
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// Fills the type spinner with a placeholder first, so option i appears at position i + 1,
        /// which getTxnTypeCode depends on.
        /// </summary>
        protected void initTxTypeList(Spinner trx_type_list)
        {

            if (obAutoPayment_Resp.trxTypeList != null)
            {
                List<string> list = new List<string>();
                list.Add(GetString(Resource.String.payment_hub));
                for (int i = 0; i < obAutoPayment_Resp.trxTypeList.Count; i++)
                {
                    list.Add(obAutoPayment_Resp.trxTypeList[i].optionName);
                }

                SpinnerUtils.InitSpinner(this, trx_type_list, list);
            }

        }

        /// <summary>
        /// Maps a spinner position back to an option key. For example, position 3 gives
        /// trxTypeList[2].optionKey. Position 0, or any position past the list, gives an empty
        /// string.
        /// </summary>
        protected string getTxnTypeCode(Spinner trx_type_list)
        {
            for (int i = 0; i < obAutoPayment_Resp.trxTypeList.Count; i++)
            {
                if (i + 1 == trx_type_list.SelectedItemPosition)
                {
                    return obAutoPayment_Resp.trxTypeList[i].optionKey;
                }
            }

            return "";
        }

        /// <summary>
        /// Links the two date fields: picking a from date makes it to_date's MinDate and hands
        /// to_date the date 90 days later.
        /// </summary>
        protected void initFromToDate(DateHolder from_date, DateHolder to_date)
        {
            //handle date
            DateHolder.DateChangeListener fdateListener = new DateHolder.DateChangeListener();

            fdateListener.onDateChanged += (sender, e) =>
            {
                DateHolder.DateChangeArgs arg = ((DateHolder.DateChangeArgs)e);
                maxDate = arg.date.AddDays(90);
                to_date.MinDate = arg.date;
                to_date.UpdateTransferDate(maxDate);
            };

            // Cleared text counts as no date in the search handler.
            from_date.DateText.Text = "";
            from_date.dateChangeListener = fdateListener;

            DateHolder.DateChangeListener tdateListener = new DateHolder.DateChangeListener();

            tdateListener.onDateChanged += (sender, e) =>
            {
                // A picked to date updates the from field only while no from date is set.
                if (from_date.DateText.Text.Equals(""))
                {
                    DateHolder.DateChangeArgs arg = ((DateHolder.DateChangeArgs)e);
                    maxDate = arg.date.AddDays(90);
                    from_date.UpdateTransferDate(maxDate);
                }


            };

            to_date.DateText.Text = "";
            to_date.dateChangeListener = tdateListener;
        }

        /// <summary>
        /// Same layout as the type spinner: a placeholder at position 0 and each status at its
        /// index + 1.
        /// </summary>
        protected void initStatusList(Spinner status_list)
        {

            if (obAutoPayment_Resp.statusList != null)
            {
                List<string> list = new List<string>();
                list.Add(GetString(Resource.String.payment_hub));
                for (int i = 0; i < obAutoPayment_Resp.statusList.Count; i++)
                {
                    list.Add(obAutoPayment_Resp.statusList[i].optionName);
                }

                SpinnerUtils.InitSpinner(this, status_list, list);
            }

        }

        /// <summary>
        /// Reads statusList from the latest response; RequestSuccess also calls it to pass the
        /// selected status to the detail screen.
        /// </summary>
        protected string getStatusCode(Spinner status_list)
        {
            for (int i = 0; i < obAutoPayment_Resp.statusList.Count; i++)
            {
                if (i + 1 == status_list.SelectedItemPosition)
                {
                    return obAutoPayment_Resp.statusList[i].optionKey;
                }
            }

            return "";
        }

        protected void updateAdapter(LinearLayout v)
        {
            // The item, detail, history and scroll listeners are attached even when the first
            // response has no rows, so a later search fills the same adapter. With an empty first
            // result, the information layout is shown as well.
            AccountSavingsAdapter.ButtonClickListener buttonListener = new AccountSavingsAdapter.ButtonClickListener();

            buttonListener.onDetailClick += OnDetailClick;
            buttonListener.onHistoryClick += OnHistoryClick;

            // Built from the rows of the first response; later pages are added to it with addAll,
            // and a new search clears it with delAll.
            this.mListAdapter = new FutureRecurBillPayAdapter(obAutoPayment_Resp.obAutoBillPaymentList, obAutoPayment_Resp);
            mListAdapter.setButtonClickListener(buttonListener);

            this.auto_bill_pay_list.Adapter = this.mListAdapter;
            auto_bill_pay_list.ItemClick += OnAccountItemClick;

            auto_bill_pay_list.Scroll += OnListViewScroll;

            if (obAutoPayment_Resp.obAutoBillPaymentList.Count == 0)
            {
                HeaderText.Text = "";
                FindViewById<LinearLayout>(Resource.Id.LayoutInformation).Visibility = ViewStates.Visible;
                View vs = LayoutInflater.Inflate(Resource.Layout.LoadingInline, v, false);
            }
        }

        /// <summary>
        /// Shows or hides the loading footer at the end of the list. On enable, the 48dp progress
        /// bar is created only while the footer has no children, so repeat loads reuse it.
        /// </summary>
        private void EnableFooterView(ListView listView, LinearLayout footerView, bool enable)
        {
            if (listView != null)
            {
                if (enable)
                {
                    if (footerView.ChildCount == 0)
                    {
                        footerView.Orientation = Android.Widget.Orientation.Vertical;
                        footerView.SetGravity(GravityFlags.Center);
                        footerView.SetPadding(10, 15, 10, 15);

                        // Turns 48dp into pixels for the device density, for example 96 px at a
                        // density of 2.0.
                        int height = (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, 48, this.Resources.DisplayMetrics);
                        int width = (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, 48, this.Resources.DisplayMetrics);

                        LinearLayout.LayoutParams lp = new LinearLayout.LayoutParams(width, height);

                        ProgressBar progressBarView = new ProgressBar(this);
                        progressBarView.Indeterminate = true;

                        progressBarView.LayoutParameters = lp;

                        footerView.AddView(progressBarView);
                    }

                    // Added on each enable; the UPDATE response removes it again, and the
                    // taskComplete check in the scroll handler keeps adds and removes paired.
                    listView.AddFooterView(footerView);
                }
                else
                {
                    bool status = listView.RemoveFooterView(footerView);
                }
            }
        }

        /// <summary>
        /// Routes each reply by the identifier given when its request was sent: DETAIL and HISTORY
        /// open another activity, and UPDATE refreshes the list.
        /// </summary>
        public override void RequestSuccess<T>(T message, ServiceHeader headerInfo, int identifier)
        {
            // The base handler runs first, before any screen change or list update.
            base.RequestSuccess(message, headerInfo, identifier);
            switch (identifier)
            {

                case ((int)ActivityStatus.DETAIL):
                    {

                        Intent intent = new Intent(this, typeof(AutoBillPaymentStepTwo));
                        // The detail screen gets the cell response as text, together with payee
                        // id, status code and the maximum recurring and future dates from the
                        // latest list response.
                        intent.PutExtra("autoBillPayment_Resp", (message as OBAutoPaymentCell_Resp).ToString());
                        intent.PutExtra("payeeID", headerInfo.payeeId);
                        intent.PutExtra("authID", statusCode);
                        intent.PutExtra("maxDateRecurring", obAutoPayment_Resp.maxRecurringDate);
                        intent.PutExtra("maxDateFuture", obAutoPayment_Resp.maxFutureDate);
                        intent.PutExtra("current_status", getStatusCode(spinnerTxnStatus));
                        StartActivity(intent);
                        break;
                    }

                case ((int)ActivityStatus.HISTORY):
                    {
                        Intent intent = new Intent(this, typeof(AutoBillPaymentHistory));
                        intent.PutExtra("obAutoPaymentCell_Resp", (message as OBAutoPaymentCell_Resp).ToString());
                        intent.PutExtra("payeeID", headerInfo.payeeId);
                        intent.PutExtra("authID", statusCode);

                        StartActivity(intent);
                        break;
                    }
                case ((int)ActivityStatus.UPDATE):
                    {
                        // Set before the UI work is queued, so scroll events can start the next
                        // page as soon as this reply is handled.
                        taskComplete = true;

                        RunOnUiThread(() =>
                        {
                            // Replaces the stored response, so the option lists and dates read
                            // later come from this reply.
                            obAutoPayment_Resp = message as OBAutoPayment_Resp;

                            if (firstLoad)
                            {
                                firstLoad = false;

                                // Only the first reply after a search clears the old rows; page
                                // replies skip this and append.
                                mListAdapter.delAll();
                            }

                            // A short page ends paging. With 12 per page, a reply of 12 rows keeps
                            // hasNext true and allows one more request, while 5 rows sets it
                            // false.
                            if (obAutoPayment_Resp.obAutoBillPaymentList.Count < maxPerPage)
                            {
                                hasNext = false;
                            }
                            else
                            {
                                hasNext = true;
                            }
                            mListAdapter.addAll(obAutoPayment_Resp.obAutoBillPaymentList);

                            // Hides the loading footer whether or not rows arrived.
                            EnableFooterView(auto_bill_pay_list, footerView, false);

                            // The information layout shows only when the adapter holds no rows
                            // after this reply.
                            if (mListAdapter.Count > 0)
                            {
                                FindViewById(Resource.Id.LayoutInformation).Visibility = ViewStates.Gone;
                            }
                            else
                            {
                                FindViewById(Resource.Id.LayoutInformation).Visibility = ViewStates.Visible;
                            }
                        });
                        break;

                    }
            }
        }

        /// <summary>
        /// Asks for a single payee's cell data with no paging fields; the reply opens
        /// AutoBillPaymentStepTwo.
        /// </summary>
        public void OnDetails(string payeeIdentity)
        {

            ServiceHeader headers = new ServiceHeader()
            {
                serviceDest = IdConstants.RMQ__OB_AUTO_PAYMENT_CELL,
                qname = IdConstants.RMQ__BILL_PAYMENT,
                userName = CorporateInfo.userName,
                userId = CorporateInfo.userID,
                corporateInfo = CorporateInfo.jsonCorporateInfo,
                payeeId = payeeIdentity
            };

            this.MNetworkRequest<OBAutoPaymentCell_Resp>(headers, (int)ActivityStatus.DETAIL, true);
        }

        /// <summary>
        /// Asks for the first 10 history entries of one payee; the reply opens
        /// AutoBillPaymentHistory.
        /// </summary>
        public void OnHistory(string payeeIdentity)
        {

            ServiceHeader headers = new ServiceHeader()
            {
                serviceDest = IdConstants.RMQ__OB_AUTO_PAYMENT_CELL,
                qname = IdConstants.RMQ__BILL_PAYMENT,
                userName = CorporateInfo.userName,
                userId = CorporateInfo.userID,
                corporateInfo = CorporateInfo.jsonCorporateInfo,
                payeeId = payeeIdentity,
                startIndex = 0,
                maxPerPage = 10
            };

            this.MNetworkRequest<OBAutoPaymentCell_Resp>(headers, (int)ActivityStatus.HISTORY, true);
        }

        /// <summary>
        /// Requests the next page with the stored criteria; before any search, protectedPayload is
        /// still its initial value.
        /// </summary>
        private void loadMoreData()
        {
            // Advanced before the header is built, so the first call asks for index 12 when the
            // page size is 12.
            defaultPaging += maxPerPage;

            ServiceHeader headers = new ServiceHeader()
            {
                serviceDest = IdConstants.RMQ__OB_AUTO_PAYMENT,
                qname = IdConstants.RMQ__BILL_PAYMENT,
                userName = CorporateInfo.userName,
                userId = CorporateInfo.userID,
                corporateInfo = CorporateInfo.jsonCorporateInfo,
                startIndex = defaultPaging,
                maxPerPage = maxPerPage,
                payload = (string)protectedPayload
            };

            this.MNetworkRequest<OBAutoPayment_Resp>(headers, (int)ActivityStatus.UPDATE, true);

        }

        private void OnDetailClick(object sender, EventArgs intent)
        {
            // The click args carry the payee id in name, which becomes payeeId in the detail
            // request.
            var name = ((AccountSavingsAdapter.AccountButtonClickArgs)intent).name;
            OnDetails(name);
        }

        private void OnHistoryClick(object sender, EventArgs intent)
        {
            var name = ((AccountSavingsAdapter.AccountButtonClickArgs)intent).name;
            OnHistory(name);
        }

        private void OnAccountItemClick(Object sender, AdapterView.ItemClickEventArgs intent)
        {
            // Taps at or past the adapter count, such as on the loading footer, send no request.
            if (intent.Position >= mListAdapter.Count)
                return;
            OnDetails(mListAdapter[intent.Position].payeeID);
        }

        /// <summary>
        /// Starts the next page load when the last row becomes visible. Lists of 6 rows or fewer
        /// never page.
        /// </summary>
        private void OnListViewScroll(object sender, AbsListView.ScrollEventArgs e)
        {
            if (auto_bill_pay_list.Count > 6)
            {
                //get the last visible item number
                int lastItem = auto_bill_pay_list.LastVisiblePosition;
                //set last item number
                int count = auto_bill_pay_list.Count - 1;

                //When lastItem count is equal to itemcount then user has reached end of list and if your flag is true
                if (lastItem == count && taskComplete && hasNext)
                {
                    // Cleared before the request so the scroll events that keep firing don't start
                    // a second load.
                    taskComplete = false;

                    EnableFooterView(auto_bill_pay_list, footerView, true);
                    loadMoreData();

                }
            }
        }

    }
}
