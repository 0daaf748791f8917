/*
 * UI tests that drive the Android task screens through the on-screen user (User, Phone) against
 * the bank server's data, then check both the screens and the stored task records. The helpers
 * build on one another: OpenTasks logs in and reaches the task list, OpenCard taps one of its
 * cards, OpenTask picks a row by reference, ProceedWith moves on to the action screen, and Submit
 * fills in remarks and token. Most tests end by reading the task back through Task to compare
 * Status, Assignee and the last History entry with what the screens showed. CheckTabs scrolls the
 * list until the wanted row is loaded, then inspects tab after tab.
 */
using System.Linq;
using AndroidHost;
using Android.Widget;
using Newtonsoft.Json;
using Xunit;

namespace MELROZO.Tests
{
    /// <summary>Approve / reject, release, task detail and history, monitoring and
    /// reroute, the detail tabs: drawer "Tasks" → TaskListActivity's cards, against the tasks of
    /// bank.json (NIMALJAYASURIYA approves, Sunethra made them, Roshan is the second approver).</summary>
    public class TaskTests : AppRun
    {
        /// <summary>
        /// Every Submit that is meant to pass the token check uses this value;
        /// TheActivationCodeIsChecked feeds in wrong ones instead.
        /// </summary>
        const string Code = "135790"; // NIMALJAYASURIYA's activation code

        /// <summary>
        /// Single throws when no task or more than one task has the id, so a mistyped id fails
        /// here. Tests change the returned object directly and read its later state, as the
        /// release-steps test does with a reference taken before the flow ran.
        /// </summary>
        BankServer.WorkTask Task(string id) => Bank.Data.Tasks.Single(t => t.Id == id);

        /// <summary>Logs in, loads the permissions the way the login's last step (which stops at hidden
        /// data) would, and opens the task list.</summary>
        void OpenTasks(string userName = "NIMALJAYASURIYA")
        {
            LoginToDashboard(userName);
            // CorporateInfo.userID is set by the login above, so this must follow LoginToDashboard
            // and come before the list opens, because the list shows its cards by these
            // permissions.
            CastHelpers.CertificatePaths.permission_Detail = Bank.PermissionsOf(Bank.FindUser(CorporateInfo.userID));
            User.Menu("Tasks");
            WaitForScreen<TaskListActivity>();
        }

        void OpenCard(string card)
        {
            // Always logs in as the default user, NIMALJAYASURIYA.
            OpenTasks();
            User.Tap(card);
        }

        [Fact]
        public void CardsFollowTheUsersPermissions()
        {
            OpenTasks("SUNETHRAPERERA"); // individual tasks only
            // The flags follow the card ids in order, so this user sees only the ongoing card.
            Assert.Equal(new[] { true, false, false }, new[] { "task_list_ongoing", "task_list_need_approval", "task_list_completed" }.Select(c => User.Find(c).IsShown));
        }

        static string[] Rows(string id)
        {
            // Builds each row's view from the adapter with no view to reuse, so the result covers
            // every row the adapter holds, not only the rows on screen; each row comes back as its
            // texts joined, as in "Action | Rework".
            var list = User.Find<ListView>(id);
            return Enumerable.Range(0, list.Adapter.Count).Select(i => User.Texts(list.Adapter.GetView(i, null, list))).ToArray();
        }

        /// <summary>Opens the task with this reference from the approval list.</summary>
        void OpenTask(string refId)
        {
            OpenCard("task_list_need_approval");
            WaitForScreen<GroupTaskListActivity>();
            // When no row starts with the reference, FindIndex yields -1 and that value is what
            // gets passed to Pick.
            User.Pick("lvNotifications", System.Array.FindIndex(Rows("lvNotifications"), r => r.StartsWith(refId)));
            WaitForScreen<GroupTaskInfoActivity>();
        }

        /// <summary>Opens the task and proceeds to its action screen.</summary>
        void ProceedWith(string refId)
        {
            OpenTask(refId);
            User.Tap("btnRelease");
            WaitForScreen<MyTaskProcess>();
        }

        void Submit(string remark, string code)
        {
            User.Type("etRemarks", remark);
            User.Type("etToken", code);
            User.Tap("btnsubmit");
        }

        [Fact]
        public void ApprovalChangesTheTaskOnTheBankAndTakesItOffTheApprovalList()
        {
            ProceedWith("FT2026120001");
            Assert.Equal("FT2026120001", Text("tvAppNum"));
            // The first dialog after submitting carries the task's WarningMessage from the bank;
            // only after it is dismissed does the flow reach the confirm screen.
            Submit("Checked against invoice", Code);
            Assert.Equal(Task("70001").WarningMessage, WaitForDialog());
            User.Dialog("OK");
            WaitForScreen<MyTaskProcessTwo>();
            // The status still reads pending at this point: the decision is stored only once
            // btnTransmit is tapped.
            Assert.Equal(BankServer.WorkStatus.PendingApproval, Task("70001").Status);
            User.Tap("btnTransmit");
            WaitForScreen<MyTaskProcessThree>();
            // The confirm screen is taken off the back stack, so Back from the result cannot
            // submit a second time.
            Assert.DoesNotContain(Phone.Stack, a => a is MyTaskProcessTwo);
            Assert.Contains("Status | Approved", User.Texts(User.Find("llMainBaseData")));

            var t = Task("70001");
            // Once the final approval is stored, the task has no assignee.
            Assert.Equal((BankServer.WorkStatus.Approved, (string)null), (t.Status, t.Assignee));
            Assert.Equal(("Approve", "U1001", "Checked against invoice"), (t.History.Last().Action, t.History.Last().ProcessedBy, t.History.Last().Remark));
            User.Tap("btnTransmit");
            WaitForScreen<GroupTaskListActivity>();
            // U1001 is the user who is logged in, so the list length must equal the tasks still
            // assigned to that user, and the approved task no longer counts among them.
            Assert.Equal(Bank.Data.Tasks.Count(x => x.Assignee == "U1001"), Rows("lvNotifications").Length);
            Assert.DoesNotContain(Rows("lvNotifications"), r => r.StartsWith("FT2026120001"));
        }

        [Fact]
        public void RejectNeedsRemarksAndEndsTheTask()
        {
            ProceedWith("BP2026120002");
            // Index 1 of the action spinner selects reject in this flow.
            User.Pick("sp_action", 1);
            Submit("", Code);
            Assert.Equal("Please enter remarks for reject.", WaitForDialog());
            // The empty-remark check happens before anything reaches the bank, so no decision is
            // recorded.
            Assert.Empty(Bank.TaskDecisions);
            while (Phone.Dialogs.Count > 0) User.Dialog("OK");
            Submit("Wrong account billed", Code);
            WaitForScreen<MyTaskProcessTwo>();
            User.Tap("btnTransmit");
            WaitForScreen<MyTaskProcessThree>();
            var t = Task("70002");
            Assert.Equal(BankServer.WorkStatus.Rejected, t.Status);
            Assert.Equal(("Reject", "Wrong account billed"), (t.History.Last().Action, t.History.Last().Remark));
        }

        [Theory]
        [InlineData("12345", "Please enter 6-digit numeric only and try again")]
        [InlineData(" ", "Please enter 6-digit activation code and try again.")]
        [InlineData("111111", "The activation code is wrong.")]
        public void TheActivationCodeIsChecked(string code, string message)
        {
            // The three cases are five digits, a single space, and six digits that are not the
            // user's code.
            ProceedWith("BP2026120002");
            Submit("ok", code);
            Assert.Equal(message, WaitForDialog());
            // Waits so that any late navigation would already have happened before the test checks
            // that the action screen is still on top.
            Phone.Idle(300);
            Assert.IsType<MyTaskProcess>(Phone.Top);
            Assert.Equal(BankServer.WorkStatus.PendingApproval, Task("70002").Status);
            Assert.Empty(Bank.TaskDecisions);
        }

        [Fact]
        public void ReleaseFromTheCreationListSendsTheTaskToItsFirstApprover()
        {
            OpenCard("task_list_ongoing");
            WaitForScreen<GroupTaskListActivity>();
            // The first word of each row is the reference, and the ongoing list holds only these
            // two tasks, in this order.
            Assert.Equal(new[] { "PR2026120004", "CB2026120005" }, Rows("lvNotifications").Select(r => r.Split(' ')[0]));
            User.Pick("lvNotifications", 0);
            WaitForScreen<GroupTaskInfoActivity>();
            User.Tap("Release");
            Assert.Equal("Task released successfully", WaitForDialog());
            User.Dialog("OK");
            // After the release the list reloads; one row is left, because the released task has
            // left the creation list.
            Assert.True(Phone.WaitFor(() => Phone.Top is GroupTaskListActivity && User.Find<ListView>("lvNotifications").Adapter.Count == 1));
            var t = Task("70004");
            Assert.Equal((BankServer.WorkStatus.PendingApproval, "U1003", "Release"), (t.Status, t.Assignee, t.History.Last().Action));
        }

        [Fact]
        public void ReleaseStepsReleaseWithTheMemo()
        {
            LoginToDashboard();
            var t = Task("70005");
            // Starts the first release step directly, with the same jsonresult that is built here
            // from the task's own fields, so the list screens are skipped; appNum is passed as a
            // number and taskStatus as a fixed text.
            User.Start("ReleaseTaskOne", new System.Collections.Generic.Dictionary<string, string>
            {
                ["jsonresult"] = JsonConvert.SerializeObject(new { appName = t.AppName, tranxType = t.TransactionType, taskStatus = "Pending Release", appNum = 70005, Tempdata1 = t.Piid }),
            });
            WaitForScreen<ReleaseTaskOne>();
            User.Type("edTranxMemo", "Books for the Kandy office");
            User.Tap("btnTransmit");
            WaitForScreen<ReleaseTaskTwo>();
            User.Tap("btnUnsubscribe");
            WaitForScreen<ReleaseTaskThree>();
            Assert.Equal(("Pending Approval", "Books for the Kandy office"), (Text("txtTaskStatus"), Text("txtTaskNote")));
            User.Tap("btnUnsubscribe");
            WaitForScreen<ReleaseSuccessActivity>();
            // t was read before the flow began, yet it shows the new assignee and remark, because
            // the server updates this same object.
            Assert.Equal(("U1003", "Books for the Kandy office"), (t.Assignee, t.History.Last().Remark));
        }

        [Fact]
        public void HistoryComesFromTheBank()
        {
            var t = Task("70003");
            // Adds a second history entry straight into the bank data, so the screens can only
            // show it if they read history from the bank.
            t.History.Add(new BankServer.TaskHistoryEntry { Action = "Rework", ProcessedBy = "U1001", SubmittedTo = "U1002", Time = System.DateTime.UtcNow, Remark = "Add the invoice" });
            OpenTask("TT2026120003");
            // Tab 5 of the task info screen is its history; its count of 2 is the entry from the
            // data plus the one added above.
            User.Pick("tabLayout", 5);
            Assert.True(Phone.WaitFor(() => User.Find<ListView>("TaskDetailFrag1_list_view").Count == 2));
            // ProcessedBy holds the id U1001, yet the row shows the user name.
            Assert.StartsWith("Action | Rework | ProcessedBy | NIMALJAYASURIYA", Rows("TaskDetailFrag1_list_view")[1]);

            // actionTextView opens the full history screen, which lists the same two entries along
            // with their remarks.
            User.Tap("actionTextView");
            WaitForScreen<TaskHistory>();
            Assert.Equal(2, Rows("my_task_detail_list").Length);
            Assert.Contains("Remark | Add the invoice", Rows("my_task_detail_list")[1]);
            User.Back();
            WaitForScreen<GroupTaskInfoActivity>();
            User.Tap("titleTextView");
            WaitForScreen<TaskDetailActivity>();
            // The detail screen's first tab has a single row, whose assignee is shown as the
            // user's name.
            Assert.Contains("Assignee / Group | NIMALJAYASURIYA", Rows("TaskDetailFrag1_list_view").Single());
            User.Pick("tabLayout", 1);
            Assert.True(Phone.WaitFor(() => Rows("TaskDetailFrag1_list_view").Length == 2));
            Assert.Contains("Task Name | Rework", Rows("TaskDetailFrag1_list_view")[1]);
        }

        /// <summary>Pages task monitoring to its end, filters it by category and opens the loan repayment Roshan holds.</summary>
        void MonitorLoanTask()
        {
            OpenCard("task_list_completed");
            WaitForScreen<TasksMonitoringActivity>();
            // The first load holds exactly one page; scrolling loads the rest until the row count
            // equals every task of the user, and User.Screen() supplies the failure message.
            Assert.Equal(KEYS.RECORDS_PERPAGE, Rows("task_list_view").Length);
            User.Scroll("task_list_view");
            Assert.True(Phone.WaitFor(() => Rows("task_list_view").Length == Bank.TasksOf(Bank.FindUser(CorporateInfo.userID)).Count), User.Screen());
            User.Tap("closableMessageHeader");
            // Spinner position is 1 plus LOAN's place among the distinct categories in data order;
            // if LOAN comes third, position 3 is picked.
            User.Pick("taskCategorySpinner", 1 + Bank.Data.Tasks.Select(t => t.Category).Distinct().ToList().IndexOf("LOAN"));
            // The sub-category spinner is filled asynchronously once a category is chosen; two
            // entries show that it has loaded.
            Assert.True(Phone.WaitFor(() => User.Find<Spinner>("taskSubCategorySpinner").Count == 2));
            User.Tap("button1");
            Assert.True(Phone.WaitFor(() => Rows("task_list_view").Length == 1));
            // The last field of a monitoring row is the assignee's name.
            Assert.EndsWith("ROSHANFERNANDO", Rows("task_list_view")[0]);
            User.Pick("task_list_view", 0);
            WaitForScreen<TaskMonitoringDetails>();
        }

        [Fact]
        public void RerouteGivesTheTaskToTheUserChosen()
        {
            MonitorLoanTask();
            User.Tap("btn_reroute");
            WaitForScreen<MyTaskProcess>();
            // The first user in the reroute list is the logged-in user, NIMALJAYASURIYA (U1001).
            User.Pick("sp_reroute", 0);
            User.Type("etRemarks", "Roshan is on leave");
            User.Tap("btnsubmit");
            WaitForScreen<MyTaskProcessThree>();
            Assert.Contains("Assigned to | NIMALJAYASURIYA", User.Texts(User.Find("llMainBaseData")));
            var t = Task("70006");
            Assert.Equal(("U1001", "Reroute", "Roshan is on leave"), (t.Assignee, t.History.Last().Action, t.History.Last().Remark));
            User.Tap("btnTransmit");
            WaitForScreen<TasksMonitoringActivity>();
            Assert.Contains(Rows("task_list_view"), r => r.StartsWith("LR2026120006") && r.EndsWith("NIMALJAYASURIYA"));

            User.Pick("task_list_view", System.Array.FindIndex(Rows("task_list_view"), r => r.StartsWith("LR2026120006")));
            WaitForScreen<TaskMonitoringDetails>();
            // Rerouting again to the user who already holds the task is refused with a dialog
            // before anything changes.
            User.Tap("btn_reroute");
            WaitForScreen<MyTaskProcess>();
            User.Tap("btnsubmit");
            Assert.Equal("Task LR2026120006 is already assigned to NIMALJAYASURIYA.", WaitForDialog());
        }

        [Fact]
        public void PerformApprovesTheStepPending()
        {
            MonitorLoanTask();
            // btn_action takes the monitoring task into the same process screen; this approval
            // goes straight to the result screen without the warning or confirm step.
            User.Tap("btn_action");
            WaitForScreen<MyTaskProcess>();
            Submit("Approved for Roshan", Code);
            WaitForScreen<MyTaskProcessThree>();
            var t = Task("70006");
            Assert.Equal((BankServer.WorkStatus.Approved, "Approve", "U1001"), (t.Status, t.History.Last().Action, t.History.Last().ProcessedBy));
        }

        /// <summary>
        /// Reads expected values from the task's stored detail, so tab assertions follow the data
        /// file rather than literals; Row indexes into one of the detail's lists.
        /// </summary>
        string V(string id, string field) => (string)Task(id).Detail["obTaskDetail"][field];
        string Row(string id, string list, int n, string field) => (string)Task(id).Detail[list][n][field];

        /// <summary>Opens the task from the list on screen, picks each tab and checks it shows the value.</summary>
        void CheckTabs(string id, params (int tab, string value)[] tabs)
        {
            var list = Rows("lvNotifications");
            // Scrolls until a row starting with the task's reference has loaded; every scroll must
            // add rows, otherwise the assert fails rather than looping forever.
            while (System.Array.FindIndex(list, r => r.StartsWith(Task(id).RefId)) < 0)
            {
                User.Scroll("lvNotifications");
                Assert.True(Phone.WaitFor(() => Rows("lvNotifications").Length > list.Length), "no more tasks");
                list = Rows("lvNotifications");
            }
            User.Pick("lvNotifications", System.Array.FindIndex(list, r => r.StartsWith(Task(id).RefId)));
            WaitForScreen<GroupTaskInfoActivity>();
            foreach (var (tab, value) in tabs)
            {
                User.Pick("tabLayout", tab);
                Phone.Idle(100);
                var page = User.Find("viewPager");
                // The page's own text is joined with every row of each ListView inside it, built
                // from the adapters, so values held in list rows that are not laid out still
                // count.
                Assert.Contains(value, User.Texts(page) + string.Join("\n", page.All().OfType<ListView>().SelectMany(l => Enumerable.Range(0, l.Count).Select(i => User.Texts(l.Adapter.GetView(i, null, l))))));
            }
            User.Back();
            WaitForScreen<GroupTaskListActivity>();
            Phone.Idle(500); // the list reloads its first page
        }

        [Fact]
        public void EachKindOfTaskShowsItsDetailsInItsTabs()
        {
            // Makes these two tasks pending and assigned to the logged-in user so that they appear
            // in the approval list.
            foreach (var id in new[] { "70006", "70007" }) { Task(id).Status = BankServer.WorkStatus.PendingApproval; Task(id).Assignee = "U1001"; }
            OpenCard("task_list_need_approval");
            WaitForScreen<GroupTaskListActivity>();
            CheckTabs("70001", (1, V("70001", "remark")));
            CheckTabs("70002", (1, V("70002", "payeeName")));
            // Amounts are shown as currency, two spaces, then the figure with grouping and two
            // decimals.
            CheckTabs("70003", (2, V("70003", "beneBankSwiftbic")), (3, "USD  12,500.00"), (4, Row("70003", "chargesDetailList", 1, "chargeCode")));
            CheckTabs("70006", (1, "LKR  85,000.00"));
            CheckTabs("70007", (1, "Renew principal"), (2, V("70007", "productName")));
            CheckTabs("70008", (1, V("70008", "remark")));
            CheckTabs("70009", (1, "accounts@nuwaraestates.example"), (2, V("70009", "beneName")), (3, V("70009", "purpose")), (4, V("70009", "collectionMethod")));
            CheckTabs("70010", (1, "LKR 375.00"), (2, V("70010", "collectorName")));
            CheckTabs("70011", (1, V("70011", "billPymntTranxType")));
            CheckTabs("70012", (1, "LKR 100 200 30 04 01"));
            CheckTabs("70013", (1, V("70013", "instructionUponMaturity")), (2, V("70013", "withdrawReason")), (2, "N/A | " + V("70013", "matureDate")));
            CheckTabs("70014", (1, Row("70014", "obUploadFileDetailList", 1, "bankName") + " | " + Row("70014", "obUploadFileDetailList", 1, "swiftCode")),
                (2, Row("70014", "obUploadFileDetailList", 0, "beneficiaryName")));
        }

        [Fact]
        public void TaskDetailsWithEmptySectionsShowThemEmpty()
        {
            OpenCard("task_list_ongoing");
            WaitForScreen<GroupTaskListActivity>();
            CheckTabs("70004", (1, V("70004", "fileName")), (2, Row("70004", "obUploadFileDetailList", 2, "employeeUniqueId")));
            // A task with no remarks shows a dash as the value.
            CheckTabs("70005", (1, "Remarks | -"));
            // After CheckTabs goes back, the first row of the list is opened again, and its tab 3
            // list has no rows.
            User.Pick("lvNotifications", 0);
            WaitForScreen<GroupTaskInfoActivity>();
            User.Pick("tabLayout", 3);
            Assert.Empty(Rows("listView1"));
        }

        [Fact]
        public void AFilterWithNoMatchShowsNoTasks()
        {
            OpenCard("task_list_need_approval");
            WaitForScreen<GroupTaskListActivity>();
            // The filter label stays hidden until a filter has been applied.
            Assert.False(User.Find("filter_textview").IsShown);
            User.Tap("filterLL");
            // A reference that matches no task, so the filtered list must come back empty.
            User.Type("searchrefno", "ZZ999");
            User.Tap("searchBtn");
            Assert.True(Phone.WaitFor(() => User.Find("filter_textview").IsShown));
            Assert.Empty(Rows("lvNotifications"));

            // Search before a category's sub-categories arrive: the search goes without one.
            Server.Dispose();
            // With the server gone, the short reply timeout lets the failure dialog appear within
            // the 8000 wait, and the test then checks that nothing crashed.
            CastHelpers.CertificatePaths.ReplyTimeout = 1500;
            User.Tap("filterLL");
            User.Pick("categoryspinner", 1);
            User.Tap("searchBtn");
            WaitForDialog(8000);
            Assert.Empty(Phone.Crashes);
        }
    }
}
