/*
 * Holds a bill payment response on top of OBBaseModel: a list of payees and a list of EPG payment
 * entries.
 */
using System.Collections.Generic;

namespace Corp_RabbitMQ
{
    public class OBBillPaymentEPG_Resp : OBBaseModel
    {
        private List<OBPayee> _obPayeeList;
        private List<OBEPGPaymentList> _obEPGBillPaymentList;

        /// <summary>
        /// The empty constructor leaves both lists null until they are assigned, so readers must
        /// check before iterating.
        /// </summary>
        public OBBillPaymentEPG_Resp() { }
        public List<OBPayee> obPayeeList
        {
            get { return _obPayeeList; }
            set { _obPayeeList = value; }
        }
        public List<OBEPGPaymentList> obEPGBillPaymentList
        {
            get { return _obEPGBillPaymentList; }
            set { _obEPGBillPaymentList = value; }
        }
    }
}
