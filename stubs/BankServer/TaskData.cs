// The bank's back end's working replacement (stand-in for a server that can't be had): the companies'
// workflow tasks in bank.json — what a maker created and approvers act on: reference,
// category, application id and process instance id, status, amount, maker, the approvers in order
// and who holds the task now, its history, and the detail sections its tabs show.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace BankServer
{
    public sealed partial class BankData
    {
        public List<WorkTask> Tasks { get; set; } = new List<WorkTask>();
    }

    public sealed partial class User
    {
        /// <summary>The 6-digit activation code of the user's token, asked for on each task action.</summary>
        public string ActivationCode { get; set; }
    }

    public static class WorkStatus
    {
        /// <summary>Created by the maker, not released yet (the maker's ongoing list).</summary>
        public const string PendingRelease = "PENDING_RELEASE";
        /// <summary>Released: waits for the approver who holds it (Assignee).</summary>
        public const string PendingApproval = "PENDING_APPROVAL";
        /// <summary>Sent back to the maker, who resubmits it.</summary>
        public const string Rework = "REWORK";
        public const string Approved = "APPROVED";
        public const string Rejected = "REJECTED";
    }

    public sealed class WorkTask
    {
        /// <summary>The application id (the app's taskAppId).</summary>
        public string Id { get; set; }
        public string RefId { get; set; }
        /// <summary>The process instance id (the app's piid).</summary>
        public string Piid { get; set; }
        public string CompanyCode { get; set; }
        public string Category { get; set; }
        public string CategoryName { get; set; }
        public string SubCategory { get; set; }
        public string SubCategoryName { get; set; }
        public string AppName { get; set; }
        public string TransactionType { get; set; }
        public string AccountNumber { get; set; }
        public string Currency { get; set; }
        public decimal Amount { get; set; }
        public string Status { get; set; }
        /// <summary>The user id of the maker.</summary>
        public string Maker { get; set; }
        /// <summary>The approvers' user ids, in the order they approve.</summary>
        public List<string> Approvers { get; set; } = new List<string>();
        /// <summary>How many approvers have approved.</summary>
        public int Step { get; set; }
        /// <summary>The user id of who holds the task now (an approver, or the maker).</summary>
        public string Assignee { get; set; }
        public DateTime Created { get; set; }
        public DateTime Updated { get; set; }
        public string TaskNote { get; set; }
        public string WarningMessage { get; set; }
        public List<TaskHistoryEntry> History { get; set; } = new List<TaskHistoryEntry>();
        /// <summary>Tabs as the app's layout has them (payment advices, charges).</summary>
        public List<Corp_RabbitMQ.ObTaskLayout.ObTabInfo> LayoutTabs { get; set; } = new List<Corp_RabbitMQ.ObTaskLayout.ObTabInfo>();
        /// <summary>The tabs that show a detail section, "title|section": the title names the section
        /// to the app (LabelTextManager joins it to its fragment); the section (an OBGroupTaskCellData
        /// section or an obTaskDetailList key) gives the tab's references.</summary>
        public List<string> Tabs { get; set; } = new List<string>();
        /// <summary>The detail sections as the app's OBGroupTaskCell_Resp reads them (obTaskDetail, obUploadFileDetailList…).</summary>
        public JObject Detail { get; set; }

        public bool IsOpen => Status == WorkStatus.PendingRelease || Status == WorkStatus.PendingApproval || Status == WorkStatus.Rework;
        public string AmountText => Currency + " " + Amount.ToString("#,##0.00", System.Globalization.CultureInfo.InvariantCulture);
    }

    public sealed class TaskHistoryEntry
    {
        public string Action { get; set; }
        public string ProcessedBy { get; set; }
        public string SubmittedTo { get; set; }
        public DateTime Time { get; set; }
        public string Remark { get; set; }
    }

    public sealed partial class Bank
    {
        /// <summary>The action each user confirmed with the activation code (MyTaskProcess), by user
        /// id, until MyTaskProcessTwo's transmit applies it.</summary>
        public Dictionary<string, (string piid, string action, string memo)> TaskDecisions { get; } = new Dictionary<string, (string piid, string action, string memo)>();

        public List<WorkTask> TasksOf(User user) => Data.Tasks.Where(t => Same(t.CompanyCode, user.CompanyCode)).ToList();

        /// <summary>The user's company's task named by taskAppId or piid; a request naming none is refused.</summary>
        public WorkTask FindTask(User user, string taskAppId, string piid)
        {
            var task = TasksOf(user).FirstOrDefault(t => (taskAppId != null && t.Id == taskAppId) || (piid != null && t.Piid == piid));
            return task ?? throw new BankFault(Faults.Refused, "The task was not found.");
        }

        public string UserName(string userId) => FindUser(userId)?.UserName;
    }
}
