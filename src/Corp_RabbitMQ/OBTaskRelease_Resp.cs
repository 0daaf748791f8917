/*
 * Holds the outcome fields for a task as strings, with appNum as a long; every property simply
 * reads or writes its backing field.
 */
namespace Corp_RabbitMQ
{
    public class OBTaskRelease_Resp:OBBaseModel
    {
        private string _appName;
        private string _tranxType;
        private string _taskStatus;
        /// <summary>
        /// As a long value type, appNum reads as 0 until set, while the string fields read as null.
        /// </summary>
        private long _appNum;
        private string _remark;

        public string appName
        {
            get { return _appName; }
            set { _appName = value; }
        }
        public string tranxType
        {
            get { return _tranxType; }
            set { _tranxType = value; }
        }
        public string taskStatus
        {
            get { return _taskStatus; }
            set { _taskStatus = value; }
        }
        public long appNum
        {
            get { return _appNum; }
            set { _appNum = value; }
        }
        public string remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
    }
}
