/*
 * Lists the branches offered for cheque requests: OBChequeReqBranch_Resp, an OBBaseModel, holds a
 * list of OBBranchConfiguration entries, each pairing a branch name with a branch code. The setter
 * stores the given list reference as is, so the caller and this object share one list.
 */
using System.Collections.Generic;
using Corp_RabbitMQ;

namespace Corp_RabbitMQ
{
    public class OBChequeReqBranch_Resp : OBBaseModel
    {
        public List<OBBranchConfiguration> chequeBranchList
        {
            get
            {
                return _chequeBranchList;
            }
            set
            {
                _chequeBranchList = value;
            }
        }

        private List<OBBranchConfiguration> _chequeBranchList;
    }

    /// <summary>
    /// Name and code are independent strings; nothing here checks that codes are unique or
    /// non-empty.
    /// </summary>
    public class OBBranchConfiguration
    {
        public string branchName
        {
            get
            {
                return _branchName;
            }
            set
            {
                _branchName = value;
            }
        }
        public string branchCode
        {
            get
            {
                return _branchCode;
            }
            set
            {
                _branchCode = value;
            }
        }


        private string _branchName;
        private string _branchCode;
    }
}
