/*
 * Carries a task monitoring reply: a list of task detail rows and a list of task category message
 * entries. It inherits OBBaseModel, and both lists are null until set.
 */
using System.Collections.Generic;

namespace Corp_RabbitMQ
{
    public class OBTaskMonitoring_Resp: OBBaseModel
	{
		public OBTaskMonitoring_Resp()
		{
		}

		private List<TaskAppDetailData> _obTaskAppDetailList;
		public List<TaskAppDetailData> obTaskAppDetailList { get { return _obTaskAppDetailList; } set { _obTaskAppDetailList = value; } }

		private List<TaskCtgryParamMsgList> _taskCtgryParamMsgList;
		public List<TaskCtgryParamMsgList> taskCtgryParamMsgList { get { return _taskCtgryParamMsgList; } set { _taskCtgryParamMsgList = value; } }
	}
}
