/*
 * Returns the users a task can be assigned to, together with that task's details, on top of
 * OBBaseModel. The empty constructor leaves both members null.
 */
using System.Collections.Generic;

namespace Corp_RabbitMQ
{
    public class OBTaskRerouteUserList_Resp : OBBaseModel
    {
        private List<OBTaskRerouteUserData> _assignUserList;
        private OBTaskListDetailData _taskListDetail;
        public OBTaskRerouteUserList_Resp() { }
        public List<OBTaskRerouteUserData> obAssignUserList
        {
            get { return _assignUserList; }
            set { _assignUserList = value; }
        }
        public OBTaskListDetailData taskListDetail
        {
            get { return _taskListDetail; }
            set { _taskListDetail = value; }
        }
    }
}
