/*
 * Describes a task with three types: OBTaskAppData holds the task's string details, one
 * OBActionStatusData under actionStatusMap, and a list of OBReference key/value pairs under
 * referenceValues. Each property only stores and returns its value. None of them validates, copies
 * or creates the nested objects, so actionStatusMap and referenceValues stay null until a caller
 * assigns them.
 */
using System.Collections.Generic;

namespace Corp_RabbitMQ
{
    /// <summary>
    /// Four independent strings named approve, reject, rework and resubmit; nothing here limits
    /// what each one may hold or requires any of them to be set.
    /// </summary>
    public class OBActionStatusData
    {
        string approveField, rejectField, reworkField, resubmitField;

        public string approve
        {
            get
            {
                return this.approveField;
            }
            set
            {
                this.approveField = value;
            }
        }

        public string reject
        {
            get
            {
                return this.rejectField;
            }
            set
            {
                this.rejectField = value;
            }
        }

        public string rework
        {
            get
            {
                return this.reworkField;
            }
            set
            {
                this.reworkField = value;
            }
        }

        public string resubmit
        {
            get
            {
                return this.resubmitField;
            }
            set
            {
                this.resubmitField = value;
            }
        }
    }

    public class OBTaskAppData
    {
        string refIdField, taskStatusField, appNameField, transactionTypeField, assigneeField, taskActionField, remarkField, warningMessageField;

        /// <summary>
        /// Holds the reference passed to the setter, not a copy, so later changes to that
        /// OBActionStatusData object show through this task.
        /// </summary>
        OBActionStatusData actionStatusMapField;

        /// <summary>
        /// The list is stored by reference: adding or removing items after assignment changes what
        /// referenceValues returns. Duplicate refKey entries and null items are not prevented.
        /// </summary>
        List<OBReference> referenceValuesField;

        public string refId
        {
            get
            {
                return this.refIdField;
            }
            set
            {
                this.refIdField = value;
            }
        }

        /// <summary>
        /// taskStatus and taskAction are separate strings; nothing here ties either one to the
        /// other or to the values in actionStatusMap.
        /// </summary>
        public string taskStatus
        {
            get
            {
                return this.taskStatusField;
            }
            set
            {
                this.taskStatusField = value;
            }
        }

        public OBActionStatusData actionStatusMap
        {
            get
            {
                return this.actionStatusMapField;
            }
            set
            {
                this.actionStatusMapField = value;
            }
        }

        public string appName
        {
            get
            {
                return this.appNameField;
            }
            set
            {
                this.appNameField = value;
            }
        }

        public string transactionType
        {
            get
            {
                return this.transactionTypeField;
            }
            set
            {
                this.transactionTypeField = value;
            }
        }

        public string assignee
        {
            get
            {
                return this.assigneeField;
            }
            set
            {
                this.assigneeField = value;
            }
        }

        public string taskAction
        {
            get
            {
                return this.taskActionField;
            }
            set
            {
                this.taskActionField = value;
            }
        }

        public string remark
        {
            get
            {
                return this.remarkField;
            }
            set
            {
                this.remarkField = value;
            }
        }

        public List<OBReference> referenceValues
        {
            get
            {
                return this.referenceValuesField;
            }
            set
            {
                this.referenceValuesField = value;
            }
        }

        /// <summary>
        /// Set independently of every other property; assigning a warning changes nothing else on
        /// the task.
        /// </summary>
        public string warningMessage
        {
            get
            {
                return this.warningMessageField;
            }
            set
            {
                this.warningMessageField = value;
            }
        }
    }

    /// <summary>
    /// A single pair of strings. refKey is not required to be unique within a list or to be
    /// non-null.
    /// </summary>
    public class OBReference
    {
        string refKeyField, refValueField;

        public string refKey
        {
            get
            {
                return this.refKeyField;
            }
            set
            {
                this.refKeyField = value;
            }
        }

        public string refValue
        {
            get
            {
                return this.refValueField;
            }
            set
            {
                this.refValueField = value;
            }
        }
    }
}
