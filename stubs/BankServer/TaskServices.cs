// The bank's back end's working replacement (stand-in for a server that can't be had): the company's
// workflow tasks. The lists (the maker's ongoing tasks, the tasks waiting for the user's
// approval, task monitoring) with their filters and pages; a task with its tabs and history; the
// approver's decision (checked with the user's activation code, then applied), release, reroute and
// the monitoring user's perform. Every action changes the task's status, holder and history.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Corp_RabbitMQ;
using Newtonsoft.Json.Linq;

namespace BankServer
{
    public static class TaskServices
    {
        const string GroupTasksUrl = "/bib/workflow/group/search";
        const string MonitoringUrl = "/bib/workflow/assignment/monitoring/search";

        static User UserOf(Bank bank, Request r) => bank.SessionOf(r, Stage.CorporatePassword).User;

        // ---- lists ---------------------------------------------------------------------------

        /// <summary>The maker's tasks not released yet (TaskListActivity's ongoing card,
        /// GroupTaskListActivity's paging of that list, the lists after a release).</summary>
        public static object Ongoing(Bank bank, Request r)
        {
            User u = UserOf(bank, r);
            return List(bank, r, u, bank.TasksOf(u).Where(t => t.Maker == u.Id && t.Status == WorkStatus.PendingRelease));
        }

        /// <summary>The tasks the user holds for a decision (need-approval card, GroupTaskListActivity's
        /// filter, MyTaskProcessThree's way back).</summary>
        public static object NeedApproval(Bank bank, Request r)
        {
            User u = UserOf(bank, r);
            return List(bank, r, u, bank.TasksOf(u).Where(t => t.Assignee == u.Id && (t.Status == WorkStatus.PendingApproval || t.Status == WorkStatus.Rework)));
        }

        /// <summary>Every task of the company with who holds it (task monitoring).</summary>
        public static object Monitoring(Bank bank, Request r)
        {
            User u = UserOf(bank, r);
            return List(bank, r, u, bank.TasksOf(u));
        }

        static OBGroupTask_Resp List(Bank bank, Request r, User u, IEnumerable<WorkTask> tasks)
        {
            string category = r["categoryCode"], sub = r["subCategoryCode"], refId = r["refId"];
            var found = tasks.Where(t => (category == null || t.Category == category) && (sub == null || t.SubCategory == sub)
                && (refId == null || t.RefId.IndexOf(refId.Trim(), StringComparison.OrdinalIgnoreCase) >= 0))
                .OrderBy(t => t.Created).ToList();
            int start = int.Parse(r["startIndex"] ?? "0"), max = int.Parse(r["maxPerPage"] ?? "0");
            var page = found.Skip(start).Take(max > 0 ? max : int.MaxValue).ToList();
            var all = bank.TasksOf(u);
            return new OBGroupTask_Resp
            {
                obHeader = bank.Header(r, u),
                obWorkFlowDetailList = page.Select(t => WorkFlow(bank, t)).ToList(),
                obTaskAppDetailList = page.Select(t => new TaskAppDetailData
                {
                    id = t.Id, piid = t.Piid, pid = t.Id, refId = t.RefId, statusCode = t.Status,
                    createdDatetime = t.Created.ToString("dd-MM-yyyy HH:mm", CultureInfo.InvariantCulture),
                    currencyAmount = t.AmountText, category = t.Category, subcategory = t.SubCategory,
                    categoryName = t.CategoryName, subcategoryName = t.SubCategoryName,
                    assignUserName = bank.UserName(t.Assignee) ?? StatusText(t.Status),
                }).ToList(),
                workFlowDetailsListSize = found.Count,
                taskCtgryParamMsgList = all.GroupBy(t => t.Category).Select(g => new TaskCtgryParamMsgList
                {
                    ctgryCode = g.Key, ctgryId = g.Key, ctgryName = g.First().CategoryName,
                    taskSubCtgryParamMsgList = SubCategories(g),
                }).ToList(),
                taskSubCtgryParamMsgList = SubCategories(all.Where(t => t.Category == category)),
            };
        }

        static List<TaskSubCtgryParamMsgList> SubCategories(IEnumerable<WorkTask> tasks) =>
            tasks.GroupBy(t => t.SubCategory).Select(g => new TaskSubCtgryParamMsgList { subCtgryCode = g.Key, subCtgryName = g.First().SubCategoryName }).ToList();

        static OBWorkFlowData WorkFlow(Bank bank, WorkTask t) => new OBWorkFlowData
        {
            obARpTaskDetail = new OBARpTask
            {
                piid = t.Piid, pid = int.Parse(t.Id), pname = t.AppName, pititle = t.RefId, userid = bank.UserName(t.Assignee),
                updatetime = t.Updated.ToString("dd-MM-yyyy HH:mm", CultureInfo.InvariantCulture),
            },
            obTaskAppDetail = new OBTaskApp
            {
                id = t.Id, refId = t.RefId, createdBy = bank.UserName(t.Maker), statusCode = t.Status, domainId = bank.Data.Bank.DomainId,
                remark3 = t.AmountText, remark5 = bank.UserName(t.Assignee),
                obWorkflowCatalogDetail = new OBWorkFlowCatalog
                {
                    id = t.SubCategory, code = t.SubCategory, name = t.AppName, categoryCode = t.Category, categoryName = t.CategoryName,
                    subCategoryCode = t.SubCategory, subCategoryName = t.SubCategoryName,
                },
            },
            taskStatus = t.Status,
            taskStatusDesc = StatusText(t.Status),
        };

        static string StatusText(string status) => CultureInfo.InvariantCulture.TextInfo.ToTitleCase(status.Replace('_', ' ').ToLowerInvariant());

        // ---- one task --------------------------------------------------------------------------

        /// <summary>A task with its tabs and detail sections (GroupTaskListActivity's row).</summary>
        public static object Cell(Bank bank, Request r)
        {
            User u = UserOf(bank, r);
            WorkTask t = bank.FindTask(u, r["taskAppId"], null);
            var cell = (t.Detail ?? new JObject()).ToObject<OBGroupTaskCell_Resp>();
            cell.obHeader = bank.Header(r, u);
            cell.id = t.Id;
            cell.refId = t.RefId;
            cell.taskNote = t.TaskNote;
            cell.obTaskLayoutDetail = Layout(bank, t);
            return cell;
        }

        /// <summary>A task for task monitoring (TasksMonitoringActivity's row).</summary>
        public static object MonitoringDetail(Bank bank, Request r)
        {
            User u = UserOf(bank, r);
            WorkTask t = bank.FindTask(u, r["taskAppId"], null);
            return new OBTaskDetail_Resp
            {
                obHeader = bank.Header(r, u),
                obTaskLayoutDetail = Layout(bank, t),
                obTaskDetail = t.Detail?["obTaskDetail"]?.ToObject<OBTaskDetailData>(),
                obTaskAssignmentDetailList = Assignments(bank, t),
            };
        }

        /// <summary>The tabs: a summary from the task, then one per detail section it has, each
        /// titled as its section (the app shows the section's own view).</summary>
        static ObTaskLayout Layout(Bank bank, WorkTask t)
        {
            var cell = (t.Detail ?? new JObject()).ToObject<OBGroupTaskCell_Resp>();
            var tabs = new List<ObTaskLayout.ObTabInfo> { Tab("Summary", Summary(bank, t).Select(p => new KeyValuePair<string, string>(p.refKey, p.refValue))) };
            tabs.AddRange(t.LayoutTabs);
            tabs.AddRange(t.Tabs.Select(tab => tab.Split('|')).Select(p => Tab(p[0], Section(cell, p[1]))));
            return new ObTaskLayout
            {
                tabList = tabs,
                accountNumber = t.AccountNumber,
                obTaskMonitoringDetail = new ObTaskLayout.ObTaskMonitoringDetail
                {
                    applicationNo = t.Id, category = t.CategoryName, subCategory = t.SubCategoryName,
                    taskDesc = t.AppName + " - " + StatusText(t.Status), releaseUserid = t.Maker,
                    isReroute = t.Status == WorkStatus.PendingApproval,
                },
            };
        }

        static ObTaskLayout.ObTabInfo Tab(string title, IEnumerable<KeyValuePair<string, string>> references) => new ObTaskLayout.ObTabInfo
        {
            tabTitle = title, referenceList = references.Select(p => new ObTaskLayout.ObTabReference { key = p.Key, value = p.Value }).ToList(),
        };

        /// <summary>A detail section as the app's model computes it: a section of obTaskDetail, or the
        /// rows of a list of obTaskDetailList (numbered).</summary>
        static IEnumerable<KeyValuePair<string, string>> Section(OBGroupTaskCell_Resp cell, string name)
        {
            if (cell.obTaskDetailList.TryGetValue(name, out var rows))
                return rows.SelectMany((row, i) => row.Select(p => new KeyValuePair<string, string>((i + 1) + ". " + p.Key, p.Value)));
            return typeof(OBGroupTaskCellData).GetProperty(name).GetValue(cell.obTaskDetail) as Dictionary<string, string> ?? new Dictionary<string, string>();
        }

        static List<OBReference> Summary(Bank bank, WorkTask t) => new List<OBReference>
        {
            new OBReference { refKey = "Reference", refValue = t.RefId },
            new OBReference { refKey = "Application No", refValue = t.Id },
            new OBReference { refKey = "Category", refValue = t.CategoryName + " / " + t.SubCategoryName },
            new OBReference { refKey = "Amount", refValue = t.AmountText },
            new OBReference { refKey = "Status", refValue = StatusText(t.Status) },
            new OBReference { refKey = "Created By", refValue = bank.UserName(t.Maker) },
            new OBReference { refKey = "Assigned To", refValue = bank.UserName(t.Assignee) ?? "-" },
        };

        static List<OBTaskDetailData> Assignments(Bank bank, WorkTask t) => t.Assignee == null ? new List<OBTaskDetailData>() : new List<OBTaskDetailData>
        {
            new OBTaskDetailData
            {
                dtAssigned = t.Updated.ToString("dd-MM-yyyy HH:mm", CultureInfo.InvariantCulture), category = t.CategoryName,
                taskName = t.AppName, assignmentType = t.Assignee == t.Maker ? "Maker" : "Approver", assigneeOrGroup = bank.UserName(t.Assignee),
            },
        };

        /// <summary>The task's history, oldest first, with its present assignment (the History tabs,
        /// TaskDetailActivity and TaskHistory). Each entry carries the action's fields and, for the
        /// screens that list assignments, who it was assigned to and when.</summary>
        public static object History(Bank bank, Request r)
        {
            User u = UserOf(bank, r);
            WorkTask t = bank.FindTask(u, r["taskAppId"], r["piid"]);
            int start = int.Parse(r["startIndex"] ?? "0"), max = int.Parse(r["maxPerPage"] ?? "0");
            return new OBTaskDetail_Resp
            {
                obHeader = bank.Header(r, u),
                obTaskAssignmentDetailList = Assignments(bank, t),
                obTaskHistoryList = t.History.Skip(start).Take(max > 0 ? max : int.MaxValue).Select(h =>
                {
                    string when = h.Time.ToString("dd-MM-yyyy HH:mm", CultureInfo.InvariantCulture);
                    string by = bank.UserName(h.ProcessedBy), to = bank.UserName(h.SubmittedTo) ?? "-";
                    return new OBTaskDetailData
                    {
                        action = h.Action, processedBy = by, submittedTo = to, updtDtTime = when, remark = h.Remark ?? "",
                        dtAssigned = when, category = t.CategoryName, taskName = h.Action, assignmentType = h.SubmittedTo == null ? "-" : h.SubmittedTo == t.Maker ? "Maker" : "Approver", assigneeOrGroup = to,
                    };
                }).ToList(),
            };
        }

        // ---- decisions ---------------------------------------------------------------------------

        static OBTaskAppData AppData(Bank bank, WorkTask t, User u)
        {
            bool holds = t.Assignee == u.Id;
            return new OBTaskAppData
            {
                refId = t.RefId, appName = t.AppName, transactionType = t.TransactionType, taskStatus = StatusText(t.Status),
                assignee = bank.UserName(t.Assignee), warningMessage = t.WarningMessage, referenceValues = Summary(bank, t),
                actionStatusMap = !holds ? null : t.Status == WorkStatus.Rework
                    ? new OBActionStatusData { resubmit = "Resubmit" }
                    : new OBActionStatusData { approve = "Approve", reject = "Reject", rework = "Rework" },
            };
        }

        static WorkTask Held(Bank bank, Request r, User u)
        {
            WorkTask t = bank.FindTask(u, r["taskAppId"], r["piid"]);
            if (t.Assignee != u.Id || !(t.Status == WorkStatus.PendingApproval || t.Status == WorkStatus.Rework))
            {
                throw new BankFault(Faults.Refused, "Task " + t.RefId + " is not waiting for your action (" + StatusText(t.Status) + ").");
            }
            return t;
        }

        /// <summary>GroupTaskInfoActivity's proceed: the task and the actions the user may take.</summary>
        public static object Proceed(Bank bank, Request r)
        {
            User u = UserOf(bank, r);
            WorkTask t = Held(bank, r, u);
            return new OBTaskProceed_Resp { obHeader = bank.Header(r, u), obTaskAppDetail = AppData(bank, t, u) };
        }

        static void CheckCode(Request r, User u)
        {
            if (r["token"] != u.ActivationCode)
            {
                throw new BankFault(Faults.Refused, "The activation code is wrong.");
            }
        }

        /// <summary>MyTaskProcess: the user confirms an action with the activation code; reject and
        /// rework need remarks. MyTaskProcessTwo's transmit then applies it.</summary>
        public static object Decide(Bank bank, Request r)
        {
            User u = UserOf(bank, r);
            WorkTask t = Held(bank, r, u);
            CheckCode(r, u);
            string action = r["actionTaken"];
            OBActionStatusData allowed = AppData(bank, t, u).actionStatusMap;
            if (action == null || !new[] { allowed.approve, allowed.reject, allowed.rework, allowed.resubmit }.Contains(action))
            {
                throw new BankFault(Faults.Refused, "Please choose an action.");
            }
            if ((action == allowed.reject || action == allowed.rework) && string.IsNullOrWhiteSpace(r["memo"]))
            {
                throw new BankFault(Faults.Refused, "Please enter remarks for " + action.ToLowerInvariant() + ".");
            }
            bank.TaskDecisions[u.Id] = (t.Piid, action, r["memo"]);
            return new OBTaskProceed_Resp { obHeader = bank.Header(r, u), obTaskAppDetail = AppData(bank, t, u) };
        }

        /// <summary>MyTaskProcessTwo's transmit: applies the action the user confirmed.</summary>
        public static object Apply(Bank bank, Request r)
        {
            User u = UserOf(bank, r);
            if (!bank.TaskDecisions.TryGetValue(u.Id, out var c) || c.piid != r["piid"] || c.action != r["actionTaken"])
            {
                throw new BankFault(Faults.Refused, "Please confirm the action with your activation code first.");
            }
            bank.TaskDecisions.Remove(u.Id);
            WorkTask t = Held(bank, r, u);
            switch (c.action)
            {
                case "Approve": Approve(t, u, c.memo); break;
                case "Reject": Move(t, u, "Reject", WorkStatus.Rejected, null, c.memo); break;
                case "Rework": Move(t, u, "Rework", WorkStatus.Rework, t.Maker, c.memo); break;
                default: t.Step = 0; Move(t, u, "Resubmit", WorkStatus.PendingApproval, t.Approvers[0], c.memo); break;
            }
            return new OBTaskProceed_Resp { obHeader = bank.Header(r, u), obTaskAppDetail = AppData(bank, t, u) };
        }

        static void Approve(WorkTask t, User u, string memo)
        {
            t.Step++;
            if (t.Step < t.Approvers.Count) Move(t, u, "Approve", WorkStatus.PendingApproval, t.Approvers[t.Step], memo);
            else Move(t, u, "Approve", WorkStatus.Approved, null, memo);
        }

        static void Move(WorkTask t, User u, string action, string status, string to, string memo)
        {
            t.Status = status;
            t.Assignee = to;
            t.Updated = DateTime.UtcNow;
            t.History.Add(new TaskHistoryEntry { Action = action, ProcessedBy = u.Id, SubmittedTo = to, Time = t.Updated, Remark = memo });
        }

        // ---- release -------------------------------------------------------------------------------

        static WorkTask Release(Bank bank, Request r, User u)
        {
            WorkTask t = bank.FindTask(u, null, r["piid"]);
            if (t.Maker != u.Id || t.Status != WorkStatus.PendingRelease)
            {
                throw new BankFault(Faults.Refused, "Task " + t.RefId + " cannot be released (" + StatusText(t.Status) + ").");
            }
            t.Step = 0;
            Move(t, u, "Release", WorkStatus.PendingApproval, t.Approvers[0], r["remark"]);
            return t;
        }

        /// <summary>GroupTaskInfoActivity's release of a task of the creation list.</summary>
        public static object ReleaseEvent(Bank bank, Request r)
        {
            User u = UserOf(bank, r);
            Release(bank, r, u);
            return new OBBaseModel { obHeader = bank.Header(r, u) };
        }

        /// <summary>ReleaseTaskTwo: releases the task with the memo typed on ReleaseTaskOne.</summary>
        public static object ReleaseWithRemark(Bank bank, Request r)
        {
            User u = UserOf(bank, r);
            WorkTask t = Release(bank, r, u);
            return new OBTaskRelease_Resp
            {
                obHeader = bank.Header(r, u), appName = t.AppName, tranxType = t.TransactionType,
                taskStatus = StatusText(t.Status), appNum = long.Parse(t.Id), remark = r["remark"],
            };
        }

        // ---- monitoring: reroute and perform ----------------------------------------------------------

        static User Monitor(Bank bank, Request r)
        {
            User u = UserOf(bank, r);
            if (!u.Permissions.Contains(MonitoringUrl))
            {
                throw new BankFault(Faults.Refused, "You may not monitor tasks.");
            }
            return u;
        }

        /// <summary>The company's users a task can be rerouted to (those who approve group tasks).</summary>
        public static object RerouteUsers(Bank bank, Request r)
        {
            User u = Monitor(bank, r);
            return new OBTaskRerouteUserList_Resp
            {
                obHeader = bank.Header(r, u),
                obAssignUserList = bank.Data.Users.Where(x => Bank.Same(x.CompanyCode, u.CompanyCode) && x.Permissions.Contains(GroupTasksUrl))
                    .Select(x => new OBTaskRerouteUserData { assignUserName = x.UserName }).ToList(),
            };
        }

        static WorkTask Monitored(Bank bank, Request r, User u)
        {
            WorkTask t = bank.FindTask(u, r["taskAppId"], r["piid"]);
            if (t.Status != WorkStatus.PendingApproval)
            {
                throw new BankFault(Faults.Refused, "Task " + t.RefId + " is not waiting for approval (" + StatusText(t.Status) + ").");
            }
            return t;
        }

        /// <summary>MyTaskProcess's reroute: the task goes to the user chosen (by user name).</summary>
        public static object Reroute(Bank bank, Request r)
        {
            User u = Monitor(bank, r);
            WorkTask t = Monitored(bank, r, u);
            User to = bank.Data.Users.FirstOrDefault(x => Bank.Same(x.CompanyCode, u.CompanyCode) && Bank.Same(x.UserName, r["assignUserId"]) && x.Permissions.Contains(GroupTasksUrl))
                ?? throw new BankFault(Faults.Refused, "Please choose a user to reroute the task to.");
            if (to.Id == t.Assignee)
            {
                throw new BankFault(Faults.Refused, "Task " + t.RefId + " is already assigned to " + to.UserName + ".");
            }
            Move(t, u, "Reroute", t.Status, to.Id, r["memo"]);
            return new OBTaskProceed_Resp { obHeader = bank.Header(r, u), obTaskAppDetail = AppData(bank, t, u) };
        }

        /// <summary>MyTaskProcess's perform: the monitoring user approves the step pending, with the
        /// activation code.</summary>
        public static object Perform(Bank bank, Request r)
        {
            User u = Monitor(bank, r);
            WorkTask t = Monitored(bank, r, u);
            CheckCode(r, u);
            Approve(t, u, r["memo"]);
            return new OBTaskProceed_Resp { obHeader = bank.Header(r, u), obTaskAppDetail = AppData(bank, t, u) };
        }
    }
}
