/*
 * Groups task data into two lists of OBTaskDetailData (assignments and history), a single
 * OBTaskDetailData for the task itself, and an ObTaskLayout object. The same OBTaskDetailData type
 * serves as both list entry and single detail, and each setter stores whatever reference it is
 * given, including null.
 */
using System.Collections.Generic;

namespace Corp_RabbitMQ
{
    public class OBTaskDetail_Resp:OBBaseModel
    {
        private List<OBTaskDetailData> _obTaskAssignmentDetailList;
        private List<OBTaskDetailData> _obTaskHistoryList;
        private OBTaskDetailData _obTaskDetail;
        private ObTaskLayout _obTaskLayoutDetail;

        public List<OBTaskDetailData> obTaskAssignmentDetailList
        {
            get { return _obTaskAssignmentDetailList; }
            set { _obTaskAssignmentDetailList = value; }
        }
        public List<OBTaskDetailData> obTaskHistoryList
        {
            get { return _obTaskHistoryList; }
            set { _obTaskHistoryList = value; }
        }
        public OBTaskDetailData obTaskDetail
        {
            get { return _obTaskDetail; }
            set { _obTaskDetail = value; }
        }
        public ObTaskLayout obTaskLayoutDetail
        {
            get { return _obTaskLayoutDetail; }
            set { _obTaskLayoutDetail = value; }
        }
    }
}
