/*
 * Wraps one user name, the element type of a reroute assignee list.
 */
namespace Corp_RabbitMQ
{
    public class OBTaskRerouteUserData
    {
        private string _assignUserName;
        public string assignUserName
        {
            get { return _assignUserName; }
            set { _assignUserName = value; }
        }
    }
}
