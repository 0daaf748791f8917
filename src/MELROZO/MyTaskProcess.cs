/*
 * Shows one task and sends the user's choice for it to the back end through MNetworkRequest.
 * OnCreate picks a mode from the Intent. Without the ZSTRING_OBTASK_STRING extra it reads an
 * OBTaskProceed_Resp and offers its action labels in a spinner. With it, it reads an
 * OBTaskDetail_Resp and either performs the task or, when a reroute user list is also passed,
 * assigns it to a chosen user. Each mode attaches its own submit handler, which checks the token
 * and builds a ServiceHeader for its service. RequestSuccess then checks whether _oBTask_Resp was
 * filled to choose the next screen.
 */
namespace MELROZO
{
    using System;
    using System.Collections.Generic;
    using Android.App;
    using Android.Content;
    using Android.OS;
    using Android.Support.Design.Widget;
    using Android.Views;
    using Android.Widget;
    using Corp_RabbitMQ;
    using Newtonsoft.Json;

    /// <summary>
    /// The activity is registered with an empty label; the visible title is set in OnCreate
    /// instead.
    /// </summary>
    [Activity(Label = "", Theme = "@style/MyMaterialTheme")]
    public class MyTaskProcess : BaseActivity
    {
        /// <summary>
        /// Filled only in decision mode. RequestSuccess tests it for null to choose
        /// MyTaskProcessTwo over MyTaskProcessThree, and the submit handler writes into it before
        /// each send.
        /// </summary>
        private OBTaskProceed_Resp _oBTask_Resp;
        /// <summary>
        /// Filled only in monitoring mode; its releaseUserid goes into both the perform and the
        /// reroute request.
        /// </summary>
        private OBTaskDetail_Resp _oBTask_Resp_in;
        private string _currentNavPage = "";
        /// <summary>
        /// refId and taskStatus copy what decision mode shows, with a null status kept as an empty
        /// string rather than null.
        /// </summary>
        private string refId = "";
        private string taskStatus = "";

        /// <summary>
        /// Builds the whole screen from JSON passed in Intent extras; nothing is fetched here. The
        /// button handlers capture the local view variables rather than fields.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            var mainLayout = FindViewById<LinearLayout>(Resource.Id.mainLayout);
            // The task views come from RayMyTasksLayout, so it must be inflated into mainLayout
            // before the FindViewById calls that follow.
            var layoutInflater = this.LayoutInflater.Inflate(Resource.Layout.RayMyTasksLayout, mainLayout, true);
            // AdjustResize shrinks the window when the keyboard opens, so the token and remarks
            // fields stay reachable.
            this.Window.SetSoftInputMode(SoftInput.AdjustResize);
            FindViewById<TextView>(Resource.Id.tv_singlefunctiontitle).Text = "Task Monitoring";
            FindViewById<NavigationView>(Resource.Id.nav_view).Menu.FindItem(Resource.Id.taskMonitoring).SetChecked(true);
            ((View)FindViewById<TextView>(Resource.Id.ifLoading)).Visibility = ViewStates.Gone;

            var etToken = FindViewById<EditText>(Resource.Id.etToken);
            var etRemarks = FindViewById<EditText>(Resource.Id.etRemarks);
            var tvCategory = FindViewById<TextView>(Resource.Id.tvCategory);
            var tvDesc = FindViewById<TextView>(Resource.Id.tvDesc);
            var tvAppNum = FindViewById<TextView>(Resource.Id.tvAppNum);
            var btnsubmit = FindViewById<Button>(Resource.Id.btnsubmit);
            var spAction = FindViewById<Spinner>(Resource.Id.sp_action);

            // appId is sent as piid in every request this screen makes, in both modes.
            var appId = this.Intent.GetStringExtra(Param.ZINT_APP_ID);
            // The absence of the monitoring extra selects decision mode, which reads its task from
            // ZSTRING_TASK_STRING instead.
            if (!this.Intent.HasExtra(Param.ZSTRING_OBTASK_STRING))
            {
                string json_tasks = this.Intent.GetStringExtra(Param.ZSTRING_TASK_STRING);
                this._oBTask_Resp = JsonConvert.DeserializeObject<OBTaskProceed_Resp>(json_tasks);
                tvCategory.Text = this._oBTask_Resp.obTaskAppDetail.appName + "";
                this._currentNavPage = this._oBTask_Resp.obTaskAppDetail.appName + "";
                if (this._oBTask_Resp.obTaskAppDetail.taskStatus == null)
                {
                    tvDesc.Text = "";
                    this.taskStatus = "";
                }
                else
                {
                    tvDesc.Text = this._oBTask_Resp.obTaskAppDetail.taskStatus + "";
                    this.taskStatus = this._oBTask_Resp.obTaskAppDetail.taskStatus + "";
                }
                tvAppNum.Text = this._oBTask_Resp.obTaskAppDetail.refId + "";
                this.refId = this._oBTask_Resp.obTaskAppDetail.refId + "";
                // Starts as an empty array so the spinner still gets an adapter when the detail or
                // its action map is missing.
                string[] cmbaction = new string[0];
                if (this._oBTask_Resp.obTaskAppDetail != null)
                {
                    if (this._oBTask_Resp.obTaskAppDetail.actionStatusMap != null)
                    {
                        // Labels are added in the order approve, reject, rework, resubmit, and
                        // null labels are skipped. A map with only approve and reject set gives a
                        // two-entry spinner.
                        var actionTaken_Resp = new List<string>();
                        if (this._oBTask_Resp.obTaskAppDetail.actionStatusMap.approve != null)
                        {
                            actionTaken_Resp.Add(this._oBTask_Resp.obTaskAppDetail.actionStatusMap.approve);
                        }

                        if (this._oBTask_Resp.obTaskAppDetail.actionStatusMap.reject != null)
                        {
                            actionTaken_Resp.Add(this._oBTask_Resp.obTaskAppDetail.actionStatusMap.reject);
                        }

                        if (this._oBTask_Resp.obTaskAppDetail.actionStatusMap.rework != null)
                        {
                            actionTaken_Resp.Add(this._oBTask_Resp.obTaskAppDetail.actionStatusMap.rework);
                        }

                        if (this._oBTask_Resp.obTaskAppDetail.actionStatusMap.resubmit != null)
                        {
                            actionTaken_Resp.Add(this._oBTask_Resp.obTaskAppDetail.actionStatusMap.resubmit);
                        }

                        // An empty list leaves a zero-length array. The spinner then has no
                        // selected item, and the submit handler stops at the "No action" dialog.
                        cmbaction = new string[actionTaken_Resp.Count];
                        if (actionTaken_Resp.Count > 0)
                        {
                            cmbaction = actionTaken_Resp.ToArray();
                        }
                    }
                }

                spAction = this.FindViewById<Spinner>(Resource.Id.sp_action);
                var adapterReqNo = new ArrayAdapter(this, Resource.Layout.SpinnerItem, cmbaction);
                spAction.Adapter = adapterReqNo;
                // Decision-mode submit. Its checks run in order: token empty, token length, then a
                // selected action. The first failing check shows its dialog and ends the click.
                btnsubmit.Click += delegate
                {
                    // Whitespace-only input is treated as empty here.
                    if ((etToken.Text.Trim() + string.Empty).Equals(string.Empty))
                    {
                        DialogUtil.ActionDialog(this, string.Empty, "Please enter 6-digit activation code and try again.", "OK");
                        return;
                    }
                    else
                    {
                        // The length is taken from the untrimmed text and must be exactly 6.
                        if (etToken.Text.Length != 6)
                        {
                            DialogUtil.ActionDialog(this, string.Empty, "Please enter 6-digit numeric only and try again", "OK");
                            return;
                        }
                    }

                    if (spAction.SelectedItem == null)
                    {
                        DialogUtil.ActionDialog(this, string.Empty, "No action is available for this task.", "OK");
                        return;
                    }

                    // The selected label is compared with the approve label using the current
                    // culture, case-sensitively. Only approving can lead to the warning step.
                    if (string.Equals(this._oBTask_Resp.obTaskAppDetail.actionStatusMap.approve, spAction.SelectedItem.ToString(), StringComparison.CurrentCulture))
                    {
                        if (!string.IsNullOrEmpty(this._oBTask_Resp.obTaskAppDetail.warningMessage))
                        {
                            // When a warning message exists, the request is sent only from this
                            // dialog's callback. The return after it keeps the direct send below
                            // from also running.
                            DialogUtil.ActionDialog(this, null, this._oBTask_Resp.obTaskAppDetail.warningMessage, "OK", () =>
                            {
                                this._oBTask_Resp.Tempdata1 = etRemarks.Text;
                                this._oBTask_Resp.Tempdata2 = spAction.SelectedItem.ToString() + string.Empty;
                                ServiceHeader serviceHeader3 = new ServiceHeader
                                {
                                    serviceDest = Param.Service_OBTASK_PROCEED,
                                    qname = Corp_RabbitMQ.Param.QNAME,
                                    userId = CorporateInfo.userID,
                                    userName = CorporateInfo.userName,
                                    piid = appId,
                                    taskAppId = this.Intent.GetStringExtra(Param.ZINT_TASK_APP_ID),
                                    memo = etRemarks.Text,
                                    actionTaken = spAction.SelectedItem.ToString() + string.Empty,
                                    token = etToken.Text,
                                };
                                this.MNetworkRequest<OBTaskProceed_Resp>(serviceHeader3, Param.FlagOnCreate, true);
                            },
                            "Continue", null, false);
                            return;
                        }
                    }

                    // These are written immediately before the request goes out, so they always
                    // hold the values of the latest submit.
                    this._oBTask_Resp.Tempdata1 = etRemarks.Text;
                    this._oBTask_Resp.Tempdata2 = spAction.SelectedItem.ToString() + string.Empty;
                    // taskAppId is read from the Intent at click time. Decision requests carry the
                    // token but set no corporateInfo, unlike the monitoring requests.
                    ServiceHeader serviceHeader1 = new ServiceHeader
                    {
                        serviceDest = Param.Service_OBTASK_PROCEED,
                        qname = Corp_RabbitMQ.Param.QNAME,
                        userId = CorporateInfo.userID,
                        userName = CorporateInfo.userName,
                        piid = appId,
                        taskAppId = this.Intent.GetStringExtra(Param.ZINT_TASK_APP_ID),
                        memo = etRemarks.Text,
                        actionTaken = spAction.SelectedItem.ToString() + string.Empty,
                        token = etToken.Text,
                    };
                    this.MNetworkRequest<OBTaskProceed_Resp>(serviceHeader1, Param.FlagOnCreate, true);
                };
            }
            else
            {
                // Monitoring mode: the labels come from obTaskMonitoringDetail instead of an app
                // detail.
                this._oBTask_Resp_in = JsonConvert.DeserializeObject<OBTaskDetail_Resp>(this.Intent.GetStringExtra(Param.ZSTRING_OBTASK_STRING));
                tvCategory.Text = this._oBTask_Resp_in.obTaskLayoutDetail.obTaskMonitoringDetail.category + string.Empty;
                tvAppNum.Text = this._oBTask_Resp_in.obTaskLayoutDetail.obTaskMonitoringDetail.applicationNo + string.Empty;
                tvDesc.Text = this._oBTask_Resp_in.obTaskLayoutDetail.obTaskMonitoringDetail.taskDesc + string.Empty;

                // The reroute user-list extra switches the screen from performing the task to
                // assigning it to someone else.
                if (this.Intent.HasExtra(Param.ZSTRING_OBTASKREOUTE_STRING))
                {
                    FindViewById<Spinner>(Resource.Id.sp_reroute).Visibility = ViewStates.Visible;
                    FindViewById<TextView>(Resource.Id.tv_autoassign).Text = "Reroute Task";
                    FindViewById<TextView>(Resource.Id.tv_autoassign).Visibility = ViewStates.Visible;
                    this.FindViewById(Resource.Id.linRerouteSpacer).Visibility = ViewStates.Visible;
                    // The action spinner and the token field are hidden because a reroute sends an
                    // empty token and takes its choice from sp_reroute.
                    spAction.Visibility = ViewStates.Gone;
                    etToken.Visibility = ViewStates.Gone;

                    var oBTaskReRouteUserList_Resp = JsonConvert.DeserializeObject<OBTaskRerouteUserList_Resp>(this.Intent.GetStringExtra(Param.ZSTRING_OBTASKREOUTE_STRING));
                    if (oBTaskReRouteUserList_Resp.obAssignUserList != null)
                    {
                        var lstrouteOptions = new List<string>();
                        foreach (var item in oBTaskReRouteUserList_Resp.obAssignUserList)
                        {
                            // Each user adds one spinner entry with their assignUserName, in the
                            // order the list holds them.
                            lstrouteOptions.Add(item.assignUserName);
                        }

                        // Reassigning the captured spAction variable makes the submit handler read
                        // the reroute spinner. If the user list is null, spAction still refers to
                        // the hidden sp_action spinner.
                        spAction = SpinnerUtils.InitSpinner(this, Resource.Id.sp_reroute, lstrouteOptions);
                    }
                }
                else
                {
                    // In perform mode the reroute views are hidden. The label text is set but
                    // stays invisible.
                    this.FindViewById(Resource.Id.linRerouteSpacer).Visibility = ViewStates.Gone;
                    ((View)FindViewById<Spinner>(Resource.Id.sp_reroute)).Visibility = ViewStates.Gone;
                    FindViewById<TextView>(Resource.Id.tv_autoassign).Text = "Perform Action";
                    ((View)FindViewById<TextView>(Resource.Id.tv_autoassign)).Visibility = ViewStates.Gone;
                }

                // Monitoring-mode submit. Which request it sends depends on the reroute extra, so
                // it matches the layout chosen above.
                btnsubmit.Click += delegate
                {
                    // The token checks run only while the field is visible, and reroute mode hides
                    // it.
                    if (etToken.Visibility == ViewStates.Visible)
                    {
                        if ((etToken.Text.Trim() + string.Empty).Equals(string.Empty))
                        {
                            DialogUtil.ActionDialog(this, string.Empty, "Please enter 6-digit activation code and try again.", "OK");
                            return;
                        }
                    }

                    if (etToken.Visibility == ViewStates.Visible)
                    {
                        if (etToken.Text.Length != 6)
                        {
                            DialogUtil.ActionDialog(this, string.Empty, "Please enter 6-digit numeric only and try again", "OK");
                            return;
                        }
                    }

                    if (this.Intent.HasExtra(Param.ZSTRING_OBTASKREOUTE_STRING))
                    {
                        // The reroute header sets assignUserId from the selected spinner string.
                        // RequestSuccess relies on that field being set to label the result as a
                        // reassignment.
                        ServiceHeader serviceHeader2 = new ServiceHeader
                        {
                            serviceDest = Param.Service_OBTASK_REROUTE_BPMTASK,
                            qname = Corp_RabbitMQ.Param.QNAME,
                            userId = CorporateInfo.userID,
                            userName = CorporateInfo.userName,
                            corporateInfo = CorporateInfo.jsonCorporateInfo,
                            piid = appId,
                            releaseUserid = this._oBTask_Resp_in.obTaskLayoutDetail.obTaskMonitoringDetail.releaseUserid,
                            memo = etRemarks.Text,
                            remark = etRemarks.Text,
                            taskAppId = this.Intent.GetStringExtra(Param.ZINT_TASK_APP_ID),
                            token = "",
                            assignUserId = SpinnerUtils.GetSelectedStringItem(spAction),
                        };
                        // The return stops the perform request below from also being sent.
                        this.MNetworkRequest<OBTaskProceed_Resp>(serviceHeader2, Param.FlagOnCreate, true);
                        return;
                    }

                    // The perform header sends the fixed action "Perform Action" and leaves
                    // assignUserId unset.
                    ServiceHeader serviceHeader4 = new ServiceHeader
                    {
                        serviceDest = Param.Service_OBTASK_PERFORM_BPMTASK,
                        qname = Corp_RabbitMQ.Param.QNAME,
                        userId = CorporateInfo.userID,
                        userName = CorporateInfo.userName,
                        corporateInfo = CorporateInfo.jsonCorporateInfo,
                        piid = appId,
                        releaseUserid = this._oBTask_Resp_in.obTaskLayoutDetail.obTaskMonitoringDetail.releaseUserid,
                        memo = etRemarks.Text,
                        remark = etRemarks.Text,
                        taskAppId = this.Intent.GetStringExtra(Param.ZINT_TASK_APP_ID),
                        token = etToken.Text,
                        actionTaken = "Perform Action",
                    };
                    this.MNetworkRequest<OBTaskProceed_Resp>(serviceHeader4, Param.FlagOnCreate, true);
                };
            }
        }

        /// <summary>
        /// A decision the back end accepted goes on to MyTaskProcessTwo with the task, its remark
        /// (Tempdata1) and action (Tempdata2); a monitored task's perform or reroute ends on
        /// MyTaskProcessThree with the action and remark sent. (A refused one stops at its fault
        /// dialog.)
        /// </summary>
        public override void RequestSuccess<T>(T message, ServiceHeader headerInfo, int identifier)
        {
            // The base handling runs before the next screen is started.
            base.RequestSuccess<T>(message, headerInfo, identifier);
            // The mode is read from _oBTask_Resp alone: set in decision mode, null in monitoring
            // mode.
            Intent intent = new Intent(this, this._oBTask_Resp != null ? typeof(MyTaskProcessTwo) : typeof(MyTaskProcessThree));
            if (this._oBTask_Resp != null)
            {
                // Decision mode forwards its own stored response text, not the returned message,
                // plus the piid from the header that was sent.
                intent.PutExtra("jsonresult", this._oBTask_Resp.ToString());
                intent.PutExtra("piid", headerInfo.piid);
            }
            else
            {
                // Monitoring mode forwards the back end's returned message instead.
                intent.PutExtra("jsonresult", message.ToString());
                intent.PutExtra("isProfileMaintenance", true);
                // Example: a reroute header carries assignUserId, so this sends
                // "ASSIGN_TO_OTHERS". A perform header has none, so it sends its actionTaken,
                // "Perform Action".
                intent.PutExtra("isReAssigned", headerInfo.assignUserId != null ? "ASSIGN_TO_OTHERS" : headerInfo.actionTaken);
                // The remark typed on this screen is passed on as the memo.
                intent.PutExtra("jsonresult2", headerInfo.memo);
            }
            StartActivity(intent);
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            // Only the decision-mode response is cleared here; _oBTask_Resp_in and the other
            // fields keep their values.
            this._oBTask_Resp = null;
        }
    }
}
