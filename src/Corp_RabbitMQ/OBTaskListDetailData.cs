/*
 * Holds the identifying details of one task in a task list: its id, a reference id, a status code,
 * and a category with a subcategory. All are plain strings with no checking, and each stays null
 * until set.
 */
namespace Corp_RabbitMQ
{
    public class OBTaskListDetailData
    {
        private string _id;
        private string _refId;
        private string _statusCode;
        private string _category;
        private string _subcategory;
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }
        public string refId
        {
            get { return _refId; }
            set { _refId = value; }
        }
        public string statusCode
        {
            get { return _statusCode; }
            set { _statusCode = value; }
        }
        public string category
        {
            get { return _category; }
            set { _category = value; }
        }
        public string subcategory
        {
            get { return _subcategory; }
            set { _subcategory = value; }
        }
    }
}
