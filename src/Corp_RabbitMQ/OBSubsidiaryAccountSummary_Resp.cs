using System;
using System.Collections.Generic;
using System.Linq;

namespace Corp_RabbitMQ
{
    /// <summary>
    /// Response holding the subsidiary tree for the account. The setter of subsidiaryTreeList can
    /// also record a fault on the inherited customFault.
    /// </summary>
    public class OBSubsidiaryAccountSummary_Resp : OBBaseModel
    {
        List<OBSubsidiaryAccountSummaryData> subsidiaryTreeListField;

        /// <summary>
        /// Assigning a non-null list with no entries replaces customFault with a new
        /// OBFault carrying the fixed message. One or more entries, or null, leave customFault
        /// untouched, so a fault set by an earlier assignment stays.
        /// </summary>
        public List<OBSubsidiaryAccountSummaryData> subsidiaryTreeList
        {
            get
            {
                return this.subsidiaryTreeListField;
            }
            set
            {
                this.subsidiaryTreeListField = value;
                // A null list skips the check entirely and sets no fault.
                if (this.subsidiaryTreeListField != null)
                {
                    if (subsidiaryTreeListField.Count == 0)
                    {
                        // A new OBFault is created each time, so any previous customFault is
                        // replaced, not updated.
                        this.customFault = new OBFault();
                        this.customFault.message = "Sorry, you don't have any subsidiaries associated with your account";
                    }
                }
            }
        }
    }
}
