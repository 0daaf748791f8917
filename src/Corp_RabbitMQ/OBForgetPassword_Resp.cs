/*
 * Holds a user's identifiers and contact details (CIF number, user name and id, mobile number and
 * email) as plain strings, plus one OBTransactionData object, on top of the members inherited from
 * OBBaseModel. No setter checks or converts its value.
 */
namespace Corp_RabbitMQ
{
    public class OBForgetPassword_Resp:OBBaseModel
    {
        private string _cifNo;
        private string _userName;
        private string _userId;
        private string _mobileNum;
        private string _email;
        /// <summary>
        /// Unlike the string fields, this holds a reference to a single OBTransactionData object
        /// rather than a list.
        /// </summary>
        private OBTransactionData _obTransactionDetail;

        public string cifNo
        {
            get { return _cifNo; }
            set { _cifNo = value; }
        }
        public string userName
        {
            get { return _userName; }
            set { _userName = value; }
        }
        public string userId
        {
            get { return _userId; }
            set { _userId = value; }
        }
        public string mobileNum
        {
            get { return _mobileNum; }
            set { _mobileNum = value; }
        }
        public string email
        {
            get { return _email; }
            set { _email = value; }
        }
        public OBTransactionData obTransactionDetail
        {
            get { return _obTransactionDetail; }
            set { _obTransactionDetail = value; }
        }
    }
}
